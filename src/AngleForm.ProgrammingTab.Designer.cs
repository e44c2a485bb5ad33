namespace CNCCodeShooter3_751 {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    
    
    public partial class AngleForm : System.Windows.Forms.Form {
    
        private void InitializeComponentPart3() {
			this.button83.Size = new System.Drawing.Size(47, 23);
			this.button83.TabIndex = 147;
			this.button83.Text = "- x 5";
			this.button83.UseVisualStyleBackColor = true;
			this.button83.Click += new System.EventHandler(this.button83_Click);
			// 
			// tapefilelabel
			// 
			this.tapefilelabel.AutoSize = true;
			this.tapefilelabel.Location = new System.Drawing.Point(5, 4);
			this.tapefilelabel.Name = "tapefilelabel";
			this.tapefilelabel.Size = new System.Drawing.Size(52, 13);
			this.tapefilelabel.TabIndex = 133;
			this.tapefilelabel.Text = "File name";
			// 
			// button82
			// 
			this.button82.Location = new System.Drawing.Point(20, 226);
			this.button82.Name = "button82";
			this.button82.Size = new System.Drawing.Size(45, 23);
			this.button82.TabIndex = 146;
			this.button82.Text = "+ x 5";
			this.button82.UseVisualStyleBackColor = true;
			this.button82.Click += new System.EventHandler(this.button82_Click);
			// 
			// button77
			// 
			this.button77.Location = new System.Drawing.Point(214, 206);
			this.button77.Name = "button77";
			this.button77.Size = new System.Drawing.Size(75, 23);
			this.button77.TabIndex = 133;
			this.button77.Text = "Show Panel";
			this.button77.UseVisualStyleBackColor = true;
			this.button77.Click += new System.EventHandler(this.button77_Click);
			// 
			// textBox12
			// 
			this.textBox12.Location = new System.Drawing.Point(109, 98);
			this.textBox12.Name = "textBox12";
			this.textBox12.Size = new System.Drawing.Size(100, 20);
			this.textBox12.TabIndex = 43;
			// 
			// button18
			// 
			this.button18.Location = new System.Drawing.Point(130, 199);
			this.button18.Name = "button18";
			this.button18.Size = new System.Drawing.Size(55, 23);
			this.button18.TabIndex = 125;
			this.button18.Text = "- Zoom";
			this.button18.UseVisualStyleBackColor = true;
			this.button18.Click += new System.EventHandler(this.button18_Click);
			// 
			// button19
			// 
			this.button19.Location = new System.Drawing.Point(18, 199);
			this.button19.Name = "button19";
			this.button19.Size = new System.Drawing.Size(52, 23);
			this.button19.TabIndex = 124;
			this.button19.Text = "+ Zoom";
			this.button19.UseVisualStyleBackColor = true;
			this.button19.Click += new System.EventHandler(this.button19_Click);
			// 
			// button48
			// 
			this.button48.Location = new System.Drawing.Point(130, 255);
			this.button48.Name = "button48";
			this.button48.Size = new System.Drawing.Size(75, 23);
			this.button48.TabIndex = 132;
			this.button48.Text = "Reset";
			this.button48.UseVisualStyleBackColor = true;
			this.button48.Click += new System.EventHandler(this.button48_Click);
			// 
			// textBox25
			// 
			this.textBox25.Location = new System.Drawing.Point(81, 213);
			this.textBox25.Name = "textBox25";
			this.textBox25.Size = new System.Drawing.Size(30, 20);
			this.textBox25.TabIndex = 122;
			this.textBox25.Text = "32";
			this.textBox25.TextChanged += new System.EventHandler(this.textBox25_TextChanged);
			// 
			// label92
			// 
			this.label92.AutoSize = true;
			this.label92.Location = new System.Drawing.Point(79, 197);
			this.label92.Name = "label92";
			this.label92.Size = new System.Drawing.Size(32, 13);
			this.label92.TabIndex = 123;
			this.label92.Text = "zoom";
			// 
			// button50
			// 
			this.button50.Location = new System.Drawing.Point(227, 255);
			this.button50.Name = "button50";
			this.button50.Size = new System.Drawing.Size(75, 23);
			this.button50.TabIndex = 131;
			this.button50.Text = "Stop";
			this.button50.UseVisualStyleBackColor = true;
			this.button50.Click += new System.EventHandler(this.button50_Click);
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(5, 22);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(14, 13);
			this.label9.TabIndex = 53;
			this.label9.Text = "X";
			// 
			// tooldiametertextBox
			// 
			this.tooldiametertextBox.Location = new System.Drawing.Point(183, 124);
			this.tooldiametertextBox.Name = "tooldiametertextBox";
			this.tooldiametertextBox.Size = new System.Drawing.Size(52, 20);
			this.tooldiametertextBox.TabIndex = 46;
			// 
			// label94
			// 
			this.label94.AutoSize = true;
			this.label94.Location = new System.Drawing.Point(198, 53);
			this.label94.Name = "label94";
			this.label94.Size = new System.Drawing.Size(77, 13);
			this.label94.TabIndex = 130;
			this.label94.Text = "Shift centerline";
			this.label94.Click += new System.EventHandler(this.label94_Click);
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(92, 23);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(10, 13);
			this.label7.TabIndex = 51;
			this.label7.Text = "I";
			// 
			// button20
			// 
			this.button20.Location = new System.Drawing.Point(213, 75);
			this.button20.Name = "button20";
			this.button20.Size = new System.Drawing.Size(44, 23);
			this.button20.TabIndex = 129;
			this.button20.Text = "down";
			this.button20.UseVisualStyleBackColor = true;
			this.button20.Click += new System.EventHandler(this.button20_Click);
			// 
			// button31
			// 
			this.button31.Location = new System.Drawing.Point(161, 41);
			this.button31.Name = "button31";
			this.button31.Size = new System.Drawing.Size(33, 23);
			this.button31.TabIndex = 128;
			this.button31.Text = "<";
			this.button31.UseVisualStyleBackColor = true;
			this.button31.Click += new System.EventHandler(this.button31_Click);
			// 
			// textBox9
			// 
			this.textBox9.ContextMenuStrip = this.contextMenuStrip1;
			this.textBox9.EnableAutoDragDrop = true;
			this.textBox9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.textBox9.Location = new System.Drawing.Point(0, 284);
			this.textBox9.Name = "textBox9";
			this.textBox9.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.ForcedBoth;
			this.textBox9.Size = new System.Drawing.Size(316, 378);
			this.textBox9.TabIndex = 71;
			this.textBox9.Text = "";
			this.textBox9.WordWrap = false;
			this.textBox9.TextChanged += new System.EventHandler(this.textBox9_TextChanged);
			// 
			// textBox1
			// 
			this.textBox1.Location = new System.Drawing.Point(109, 20);
			this.textBox1.Name = "textBox1";
			this.textBox1.Size = new System.Drawing.Size(47, 20);
			this.textBox1.TabIndex = 30;
			// 
			// button39
			// 
			this.button39.Location = new System.Drawing.Point(281, 37);
			this.button39.Name = "button39";
			this.button39.Size = new System.Drawing.Size(33, 23);
			this.button39.TabIndex = 127;
			this.button39.Text = ">";
			this.button39.UseVisualStyleBackColor = true;
			this.button39.Click += new System.EventHandler(this.button39_Click);
			// 
			// textBox14
			// 
			this.textBox14.Location = new System.Drawing.Point(23, 98);
			this.textBox14.Name = "textBox14";
			this.textBox14.Size = new System.Drawing.Size(51, 20);
			this.textBox14.TabIndex = 45;
			this.textBox14.WordWrap = false;
			// 
			// button40
			// 
			this.button40.Location = new System.Drawing.Point(213, 18);
			this.button40.Name = "button40";
			this.button40.Size = new System.Drawing.Size(44, 23);
			this.button40.TabIndex = 126;
			this.button40.Text = "up";
			this.button40.UseVisualStyleBackColor = true;
			this.button40.Click += new System.EventHandler(this.button40_Click);
			// 
			// angleshowcutbutton
			// 
			this.angleshowcutbutton.Location = new System.Drawing.Point(18, 255);
			this.angleshowcutbutton.Name = "angleshowcutbutton";
			this.angleshowcutbutton.Size = new System.Drawing.Size(84, 23);
			this.angleshowcutbutton.TabIndex = 21;
			this.angleshowcutbutton.Text = "Run Program";
			this.angleshowcutbutton.UseVisualStyleBackColor = true;
			this.angleshowcutbutton.Click += new System.EventHandler(this.angleshowcutbutton_Click);
			// 
			// textBox6
			// 
			this.textBox6.Location = new System.Drawing.Point(23, 20);
			this.textBox6.Name = "textBox6";
			this.textBox6.Size = new System.Drawing.Size(51, 20);
			this.textBox6.TabIndex = 35;
			this.textBox6.WordWrap = false;
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(1, 127);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(16, 13);
			this.label11.TabIndex = 55;
			this.label11.Text = "M";
			// 
			// textBox5
			// 
			this.textBox5.Location = new System.Drawing.Point(25, 124);
			this.textBox5.Name = "textBox5";
			this.textBox5.Size = new System.Drawing.Size(72, 20);
			this.textBox5.TabIndex = 34;
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(3, 104);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(14, 13);
			this.label13.TabIndex = 57;
			this.label13.Text = "Z";
			// 
			// spindlelabel
			// 
			this.spindlelabel.AutoSize = true;
			this.spindlelabel.BackColor = System.Drawing.Color.Red;
			this.spindlelabel.ForeColor = System.Drawing.Color.White;
			this.spindlelabel.Location = new System.Drawing.Point(3, 156);
			this.spindlelabel.Name = "spindlelabel";
			this.spindlelabel.Size = new System.Drawing.Size(57, 13);
			this.spindlelabel.TabIndex = 48;
			this.spindlelabel.Text = "Spindle off";
			// 
			// coolantlabel
			// 
			this.coolantlabel.AutoSize = true;
			this.coolantlabel.BackColor = System.Drawing.Color.Red;
			this.coolantlabel.ForeColor = System.Drawing.Color.White;
			this.coolantlabel.Location = new System.Drawing.Point(3, 176);
			this.coolantlabel.Name = "coolantlabel";
			this.coolantlabel.Size = new System.Drawing.Size(58, 13);
			this.coolantlabel.TabIndex = 47;
			this.coolantlabel.Text = "Coolant off";
			// 
			// rpmtextBox
			// 
			this.rpmtextBox.Location = new System.Drawing.Point(95, 153);
			this.rpmtextBox.Name = "rpmtextBox";
			this.rpmtextBox.Size = new System.Drawing.Size(50, 20);
			this.rpmtextBox.TabIndex = 49;
			// 
			// textBox13
			// 
			this.textBox13.Location = new System.Drawing.Point(23, 72);
			this.textBox13.Name = "textBox13";
			this.textBox13.Size = new System.Drawing.Size(51, 20);
			this.textBox13.TabIndex = 44;
			this.textBox13.WordWrap = false;
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Location = new System.Drawing.Point(122, 130);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(55, 13);
			this.label15.TabIndex = 59;
			this.label15.Text = "Tool Diam";
			// 
			// label91
			// 
			this.label91.AutoSize = true;
			this.label91.Location = new System.Drawing.Point(89, 101);
			this.label91.Name = "label91";
			this.label91.Size = new System.Drawing.Size(_maxNumberOfBlinks, 13);
			this.label91.TabIndex = 121;
			this.label91.Text = "G";
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(3, 75);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(18, 13);
			this.label14.TabIndex = 58;
			this.label14.Text = "W";
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(92, 49);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(12, 13);
			this.label8.TabIndex = 52;
			this.label8.Text = "J";
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(3, 49);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(14, 13);
			this.label10.TabIndex = 54;
			this.label10.Text = "Y";
			// 
			// textBox8
			// 
			this.textBox8.Location = new System.Drawing.Point(109, 72);
			this.textBox8.Name = "textBox8";
			this.textBox8.Size = new System.Drawing.Size(47, 20);
			this.textBox8.TabIndex = 40;
			// 
			// textBox2
			// 
			this.textBox2.Location = new System.Drawing.Point(109, 46);
			this.textBox2.Name = "textBox2";
			this.textBox2.Size = new System.Drawing.Size(47, 20);
			this.textBox2.TabIndex = 31;
			// 
			// textBox7
			// 
			this.textBox7.Location = new System.Drawing.Point(23, 46);
			this.textBox7.Name = "textBox7";
			this.textBox7.Size = new System.Drawing.Size(51, 20);
			this.textBox7.TabIndex = 39;
			this.textBox7.WordWrap = false;
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(92, 75);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(13, 13);
			this.label12.TabIndex = 56;
			this.label12.Text = "F";
			// 
			// groupBox35
			// 
			this.groupBox35.Controls.Add(this.radioButton18);
			this.groupBox35.Controls.Add(this.radioButton19);
			this.groupBox35.Controls.Add(this.radioButton20);
			this.groupBox35.Location = new System.Drawing.Point(6, 488);
			this.groupBox35.Name = "groupBox35";
			this.groupBox35.Size = new System.Drawing.Size(140, 89);
			this.groupBox35.TabIndex = 135;
			this.groupBox35.TabStop = false;
			this.groupBox35.Text = "Line Numbers";
			// 
			// radioButton18
			// 
			this.radioButton18.AutoSize = true;
			this.radioButton18.Location = new System.Drawing.Point(11, 65);
			this.radioButton18.Name = "radioButton18";
			this.radioButton18.Size = new System.Drawing.Size(88, 17);
			this.radioButton18.TabIndex = 2;
			this.radioButton18.TabStop = true;
			this.radioButton18.Text = "Line numbers";
			this.radioButton18.UseVisualStyleBackColor = true;
			// 
			// radioButton19
			// 
			this.radioButton19.AutoSize = true;
			this.radioButton19.Location = new System.Drawing.Point(11, 42);
			this.radioButton19.Name = "radioButton19";
			this.radioButton19.Size = new System.Drawing.Size(125, 17);
			this.radioButton19.TabIndex = 1;
			this.radioButton19.TabStop = true;
			this.radioButton19.Text = "Numbers on new tool";
			this.radioButton19.UseVisualStyleBackColor = true;
			// 
			// radioButton20
			// 
			this.radioButton20.AutoSize = true;
			this.radioButton20.Location = new System.Drawing.Point(11, 19);
			this.radioButton20.Name = "radioButton20";
			this.radioButton20.Size = new System.Drawing.Size(101, 17);
			this.radioButton20.TabIndex = 0;
			this.radioButton20.TabStop = true;
			this.radioButton20.Text = "No line numbers";
			this.radioButton20.UseVisualStyleBackColor = true;
			// 
			// button75
			// 
			this.button75.Location = new System.Drawing.Point(26, 448);
			this.button75.Name = "button75";
			this.button75.Size = new System.Drawing.Size(58, 23);
			this.button75.TabIndex = 134;
			this.button75.Text = "Expand";
			this.button75.UseVisualStyleBackColor = true;
			this.button75.Click += new System.EventHandler(this.button75_Click);
			// 
			// panel3
			// 
			this.panel3.BackColor = System.Drawing.Color.Silver;
			this.panel3.Controls.Add(this.label74);
			this.panel3.Controls.Add(this.label71);
			this.panel3.Controls.Add(this.label70);
			this.panel3.Controls.Add(this.trackBar1);
			this.panel3.Location = new System.Drawing.Point(12, 176);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(125, 99);
			this.panel3.TabIndex = 119;
			this.panel3.Paint += new System.Windows.Forms.PaintEventHandler(this.panel3_Paint);
			// 
			// label74
			// 
			this.label74.AutoSize = true;
			this.label74.Location = new System.Drawing.Point(82, 33);
			this.label74.Name = "label74";
			this.label74.Size = new System.Drawing.Size(30, 13);
			this.label74.TabIndex = 97;
			this.label74.Text = "Slow";
			// 
			// label71
			// 
			this.label71.AutoSize = true;
			this.label71.Location = new System.Drawing.Point(12, 33);
			this.label71.Name = "label71";
			this.label71.Size = new System.Drawing.Size(27, 13);
			this.label71.TabIndex = 96;
			this.label71.Text = "Fast";
			// 
			// label70
			// 
			this.label70.AutoSize = true;
			this.label70.Location = new System.Drawing.Point(24, 9);
			this.label70.Name = "label70";
			this.label70.Size = new System.Drawing.Size(68, 13);
			this.label70.TabIndex = 95;
			this.label70.Text = "Adjust speed";
			// 
			// trackBar1
			// 
			this.trackBar1.AllowDrop = true;
			this.trackBar1.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.trackBar1.Location = new System.Drawing.Point(11, 51);
			this.trackBar1.Name = "trackBar1";
			this.trackBar1.Size = new System.Drawing.Size(104, 45);
			this.trackBar1.TabIndex = 91;
			this.trackBar1.Scroll += new System.EventHandler(this.trackBar1_Scroll_1);
			this.trackBar1.VisibleChanged += new System.EventHandler(this.trackBar1_VisibleChanged);
			// 
			// groupBox3
			// 
			this.groupBox3.BackColor = System.Drawing.Color.WhiteSmoke;
			this.groupBox3.Controls.Add(this.radioButton2);
			this.groupBox3.Controls.Add(this.radioButton1);
			this.groupBox3.Location = new System.Drawing.Point(6, 49);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(143, 59);
			this.groupBox3.TabIndex = 70;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Hide Panel when running";
			// 
			// radioButton2
			// 
			this.radioButton2.AutoSize = true;
			this.radioButton2.Location = new System.Drawing.Point(6, 36);
			this.radioButton2.Name = "radioButton2";
			this.radioButton2.Size = new System.Drawing.Size(47, 17);
			this.radioButton2.TabIndex = 1;
			this.radioButton2.TabStop = true;
			this.radioButton2.Text = "Hide";
			this.radioButton2.UseVisualStyleBackColor = true;
			this.radioButton2.CheckedChanged += new System.EventHandler(this.radioButton2_CheckedChanged);
			// 
			// radioButton1
			// 
			this.radioButton1.AutoSize = true;
			this.radioButton1.Location = new System.Drawing.Point(6, 13);
			this.radioButton1.Name = "radioButton1";
			this.radioButton1.Size = new System.Drawing.Size(75, 17);
			this.radioButton1.TabIndex = 0;
			this.radioButton1.TabStop = true;
			this.radioButton1.Text = "Don\'t Hide";
			this.radioButton1.UseVisualStyleBackColor = true;
			this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
			// 
			// resetgcodebutton
			// 
			this.resetgcodebutton.Location = new System.Drawing.Point(27, 347);
			this.resetgcodebutton.Name = "resetgcodebutton";
			this.resetgcodebutton.Size = new System.Drawing.Size(88, 23);
			this.resetgcodebutton.TabIndex = 68;
			this.resetgcodebutton.Text = "Clear G code";
			this.resetgcodebutton.UseVisualStyleBackColor = true;
			this.resetgcodebutton.Click += new System.EventHandler(this.resetgcodebutton_Click);
			// 
			// button45
			// 
			this.button45.Location = new System.Drawing.Point(27, 415);
			this.button45.Name = "button45";
			this.button45.Size = new System.Drawing.Size(58, 23);
			this.button45.TabIndex = 66;
			this.button45.Text = "Font";
			this.button45.UseVisualStyleBackColor = true;
			this.button45.Click += new System.EventHandler(this.button45_Click);
			// 
			// anglemakebutton
			// 
			this.anglemakebutton.Location = new System.Drawing.Point(26, 310);
			this.anglemakebutton.Name = "anglemakebutton";
			this.anglemakebutton.Size = new System.Drawing.Size(88, 23);
			this.anglemakebutton.TabIndex = 20;
			this.anglemakebutton.Text = "Make Code";
			this.anglemakebutton.UseVisualStyleBackColor = true;
			this.anglemakebutton.Click += new System.EventHandler(this.anglemakebutton_Click);
			// 
			// label88
			// 
			this.label88.AutoSize = true;
			this.label88.Location = new System.Drawing.Point(20, 380);
			this.label88.Name = "label88";
			this.label88.Size = new System.Drawing.Size(95, 26);
			this.label88.TabIndex = 78;
			this.label88.Text = "Change Font \r\nin the Program box";
			// 
			// label90
			// 
			this.label90.AutoSize = true;
			this.label90.Location = new System.Drawing.Point(30, 22);
			this.label90.Name = "label90";
			this.label90.Size = new System.Drawing.Size(70, 13);
			this.label90.TabIndex = 120;
			this.label90.Text = "Plus or Minus";
			this.label90.Visible = false;
			// 
			// infoanglelabel
			// 
			this.infoanglelabel.AutoSize = true;
			this.infoanglelabel.Location = new System.Drawing.Point(18, 147);
			this.infoanglelabel.Name = "infoanglelabel";
			this.infoanglelabel.Size = new System.Drawing.Size(119, 13);
			this.infoanglelabel.TabIndex = 27;
			this.infoanglelabel.Text = "Left or Right side of tool";
			// 
			// tabPage3
			// 
			this.tabPage3.BackColor = System.Drawing.Color.DarkGray;
			this.tabPage3.Controls.Add(this.tabControl2);
			this.tabPage3.Controls.Add(this.tabControl3);
			this.tabPage3.Location = new System.Drawing.Point(4, 22);
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage3.Size = new System.Drawing.Size(482, 677);
			this.tabPage3.TabIndex = 2;
			this.tabPage3.Text = "Programming";
			// 
			// tabControl2
			// 
			this.tabControl2.Controls.Add(this.tabPage4);
			this.tabControl2.Controls.Add(this.tabPage5);
			this.tabControl2.Controls.Add(this.tabPage6);
			this.tabControl2.Controls.Add(this.tabPage8);
			this.tabControl2.Controls.Add(this.tabPage9);
			this.tabControl2.Controls.Add(this.tabPage10);
			this.tabControl2.Controls.Add(this.tabPage25);
			this.tabControl2.Controls.Add(this.tabPage28);
			this.tabControl2.Location = new System.Drawing.Point(0, 3);
			this.tabControl2.Name = "tabControl2";
			this.tabControl2.SelectedIndex = 0;
			this.tabControl2.Size = new System.Drawing.Size(486, 286);
			this.tabControl2.TabIndex = 1;
			// 
			// tabPage4
			// 
			this.tabPage4.BackColor = System.Drawing.Color.Gainsboro;
			this.tabPage4.Controls.Add(this.label108);
			this.tabPage4.Controls.Add(this.label180);
			this.tabPage4.Controls.Add(this.programlabel);
			this.tabPage4.Controls.Add(this.commenttextBox1);
			this.tabPage4.Controls.Add(this.startcommenttextBox);
			this.tabPage4.Controls.Add(this.label34);
			this.tabPage4.Controls.Add(this.commentbutton1);
			this.tabPage4.Controls.Add(this.label33);
			this.tabPage4.Controls.Add(this.starttextBox);
			this.tabPage4.Controls.Add(this.button4);
			this.tabPage4.Location = new System.Drawing.Point(4, 22);
			this.tabPage4.Name = "tabPage4";
			this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage4.Size = new System.Drawing.Size(478, 260);
			this.tabPage4.TabIndex = 3;
			this.tabPage4.Text = "Start Program";
			// 
			// label108
			// 
			this.label108.AutoSize = true;
			this.label108.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label108.Location = new System.Drawing.Point(171, 140);
			this.label108.Name = "label108";
			this.label108.Size = new System.Drawing.Size(101, 24);
			this.label108.TabIndex = 2;
			this.label108.Text = "Comments";
			// 
			// label180
			// 
			this.label180.AutoSize = true;
			this.label180.Location = new System.Drawing.Point(312, 95);
			this.label180.Name = "label180";
			this.label180.Size = new System.Drawing.Size(105, 26);
			this.label180.TabIndex = 12;
			this.label180.Text = "Place description \r\nbetween parenthesis";
			// 
			// programlabel
			// 
			this.programlabel.AutoSize = true;
			this.programlabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.programlabel.Location = new System.Drawing.Point(175, 16);
			this.programlabel.Name = "programlabel";
			this.programlabel.Size = new System.Drawing.Size(117, 24);
			this.programlabel.TabIndex = 11;
			this.programlabel.Text = "Program Info";
			// 
			// commenttextBox1
			// 
			this.commenttextBox1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.commenttextBox1.Location = new System.Drawing.Point(125, 175);
			this.commenttextBox1.Name = "commenttextBox1";
			this.commenttextBox1.Size = new System.Drawing.Size(209, 20);
			this.commenttextBox1.TabIndex = 1;
			this.commenttextBox1.Text = "(  )";
			// 
			// startcommenttextBox
			// 
			this.startcommenttextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.startcommenttextBox.Location = new System.Drawing.Point(130, 95);
			this.startcommenttextBox.Name = "startcommenttextBox";
			this.startcommenttextBox.Size = new System.Drawing.Size(176, 20);
			this.startcommenttextBox.TabIndex = 10;
			this.startcommenttextBox.Text = "(   )";
			// 
			// label34
			// 
			this.label34.AutoSize = true;
			this.label34.Location = new System.Drawing.Point(_maxNumberOfBlinks, 98);
			this.label34.Name = "label34";
			this.label34.Size = new System.Drawing.Size(109, 13);
			this.label34.TabIndex = 9;
			this.label34.Text = "Operation Description";
			// 
			// commentbutton1
			// 
			this.commentbutton1.Location = new System.Drawing.Point(187, 213);
			this.commentbutton1.Name = "commentbutton1";
			this.commentbutton1.Size = new System.Drawing.Size(75, 23);
			this.commentbutton1.TabIndex = 0;
			this.commentbutton1.Text = "Send";
			this.commentbutton1.UseVisualStyleBackColor = true;
			this.commentbutton1.Click += new System.EventHandler(this.commentbutton1_Click);
			// 
			// label33
			// 
			this.label33.AutoSize = true;
			this.label33.Location = new System.Drawing.Point(40, 58);
			this.label33.Name = "label33";
			this.label33.Size = new System.Drawing.Size(97, 13);
			this.label33.TabIndex = 8;
			this.label33.Text = "Program Number O";
			// 
			// starttextBox
			// 
			this.starttextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.starttextBox.Location = new System.Drawing.Point(142, 55);
			this.starttextBox.Name = "starttextBox";
			this.starttextBox.Size = new System.Drawing.Size(100, 20);
			this.starttextBox.TabIndex = 1;
			// 
			// button4
			// 
			this.button4.Location = new System.Drawing.Point(306, 55);
			this.button4.Name = "button4";
			this.button4.Size = new System.Drawing.Size(75, 23);
			this.button4.TabIndex = 0;
			this.button4.Text = "Make";
			this.button4.UseVisualStyleBackColor = true;
			this.button4.Click += new System.EventHandler(this.button4_Click);
			// 
			// tabPage5
			// 
			this.tabPage5.BackColor = System.Drawing.Color.Gainsboro;
			this.tabPage5.Controls.Add(this.tabControl5);
			this.tabPage5.Location = new System.Drawing.Point(4, 22);
			this.tabPage5.Name = "tabPage5";
			this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage5.Size = new System.Drawing.Size(478, 260);
			this.tabPage5.TabIndex = 0;
			this.tabPage5.Text = "Feed X Y";
			// 
			// tabControl5
			// 
			this.tabControl5.Controls.Add(this.tabPage26);
			this.tabControl5.Controls.Add(this.tabPage27);
			this.tabControl5.Location = new System.Drawing.Point(-4, 0);
			this.tabControl5.Name = "tabControl5";
			this.tabControl5.SelectedIndex = 0;
			this.tabControl5.Size = new System.Drawing.Size(486, 253);
			this.tabControl5.TabIndex = 33;
			// 
			// tabPage26
			// 
			this.tabPage26.BackColor = System.Drawing.Color.Gainsboro;
			this.tabPage26.Controls.Add(this.XfeedtextBox);
			this.tabPage26.Controls.Add(this.groupBox19);
			this.tabPage26.Controls.Add(this.label107);
			this.tabPage26.Controls.Add(this.label99);
			this.tabPage26.Controls.Add(this.textBox29);
			this.tabPage26.Controls.Add(this.Xlabel);
			this.tabPage26.Controls.Add(this.label100);
			this.tabPage26.Controls.Add(this.textBox28);
			this.tabPage26.Controls.Add(this.Feedlabel);
			this.tabPage26.Controls.Add(this.feedtextBox);
			this.tabPage26.Controls.Add(this.button57);
			this.tabPage26.Controls.Add(this.abcfeedbutton);
			this.tabPage26.Controls.Add(this.button56);
			this.tabPage26.Controls.Add(this.feedtextBox2);
			this.tabPage26.Controls.Add(this.label101);
			this.tabPage26.Controls.Add(this.Yfeedlabel);
			this.tabPage26.Controls.Add(this.YfeedtextBox);
			this.tabPage26.Location = new System.Drawing.Point(4, 22);
			this.tabPage26.Name = "tabPage26";
			this.tabPage26.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage26.Size = new System.Drawing.Size(478, 227);
			this.tabPage26.TabIndex = 0;
			this.tabPage26.Text = "Single Axis Feed";
			// 
			// XfeedtextBox
			// 
			this.XfeedtextBox.Location = new System.Drawing.Point(14, 62);
			this.XfeedtextBox.Name = "XfeedtextBox";
			this.XfeedtextBox.Size = new System.Drawing.Size(80, 20);
			this.XfeedtextBox.TabIndex = _maxNumberOfBlinks;
			// 
			// groupBox19
			// 
			this.groupBox19.Controls.Add(this.cfeedradioButton);
			this.groupBox19.Controls.Add(this.bfeedradioButton);
			this.groupBox19.Controls.Add(this.afeedradioButton);
			this.groupBox19.Location = new System.Drawing.Point(400, 51);
			this.groupBox19.Name = "groupBox19";
			this.groupBox19.Size = new System.Drawing.Size(69, 86);
			this.groupBox19.TabIndex = 31;
			this.groupBox19.TabStop = false;
			// 
			// cfeedradioButton
			// 
			this.cfeedradioButton.AutoSize = true;
			this.cfeedradioButton.Location = new System.Drawing.Point(17, 58);
			this.cfeedradioButton.Name = "cfeedradioButton";
			this.cfeedradioButton.Size = new System.Drawing.Size(32, 17);
			this.cfeedradioButton.TabIndex = 2;
			this.cfeedradioButton.TabStop = true;
			this.cfeedradioButton.Text = "C";
			this.cfeedradioButton.UseVisualStyleBackColor = true;
			// 
			// bfeedradioButton
			// 
			this.bfeedradioButton.AutoSize = true;
			this.bfeedradioButton.Location = new System.Drawing.Point(17, 35);
			this.bfeedradioButton.Name = "bfeedradioButton";
			this.bfeedradioButton.Size = new System.Drawing.Size(32, 17);
			this.bfeedradioButton.TabIndex = 1;
			this.bfeedradioButton.TabStop = true;
			this.bfeedradioButton.Text = "B";
			this.bfeedradioButton.UseVisualStyleBackColor = true;
			// 
			// afeedradioButton
			// 
			this.afeedradioButton.AutoSize = true;
			this.afeedradioButton.Location = new System.Drawing.Point(17, 12);
			this.afeedradioButton.Name = "afeedradioButton";
			this.afeedradioButton.Size = new System.Drawing.Size(32, 17);
			this.afeedradioButton.TabIndex = 0;
			this.afeedradioButton.TabStop = true;
			this.afeedradioButton.Text = "A";
			this.afeedradioButton.UseVisualStyleBackColor = true;
			// 
			// label107
			// 
			this.label107.AutoSize = true;
			this.label107.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label107.Location = new System.Drawing.Point(131, 3);
			this.label107.Name = "label107";
			this.label107.Size = new System.Drawing.Size(154, 24);
			this.label107.TabIndex = 32;
			this.label107.Text = "Single Axis Feed";
			// 
			// label99
			// 
			this.label99.AutoSize = true;
			this.label99.Location = new System.Drawing.Point(304, 38);
			this.label99.Name = "label99";
			this.label99.Size = new System.Drawing.Size(145, 13);
			this.label99.TabIndex = 27;
			this.label99.Text = "Fourth Axis Feed to Location ";
			// 
			// textBox29
			// 
			this.textBox29.Location = new System.Drawing.Point(308, 63);
			this.textBox29.Name = "textBox29";
			this.textBox29.Size = new System.Drawing.Size(75, 20);
			this.textBox29.TabIndex = 30;
			// 
			// Xlabel
			// 
			this.Xlabel.AutoSize = true;
			this.Xlabel.Location = new System.Drawing.Point(6, 43);
			this.Xlabel.Name = "Xlabel";
			this.Xlabel.Size = new System.Drawing.Size(104, 13);
			this.Xlabel.TabIndex = 13;
			this.Xlabel.Text = "X position to Feed to";
			// 
			// label100
			// 
			this.label100.AutoSize = true;
			this.label100.Location = new System.Drawing.Point(306, 94);
			this.label100.Name = "label100";
			this.label100.Size = new System.Drawing.Size(77, 13);
			this.label100.TabIndex = 28;
			this.label100.Text = "Feedrate (IPM)";
			// 
			// textBox28
			// 
			this.textBox28.Location = new System.Drawing.Point(308, 117);
			this.textBox28.Name = "textBox28";
			this.textBox28.Size = new System.Drawing.Size(72, 20);
			this.textBox28.TabIndex = 29;
			// 
			// Feedlabel
			// 
			this.Feedlabel.AutoSize = true;
			this.Feedlabel.Location = new System.Drawing.Point(_maxNumberOfBlinks, 98);
			this.Feedlabel.Name = "Feedlabel";
			this.Feedlabel.Size = new System.Drawing.Size(85, 13);
			this.Feedlabel.TabIndex = 14;
			this.Feedlabel.Text = "Feed Rate (IPM)";
			// 
			// feedtextBox
			// 
			this.feedtextBox.Location = new System.Drawing.Point(14, 117);
			this.feedtextBox.Name = "feedtextBox";
			this.feedtextBox.Size = new System.Drawing.Size(80, 20);
			this.feedtextBox.TabIndex = 16;
			// 
			// button57
			// 
			this.button57.Location = new System.Drawing.Point(14, 150);
			this.button57.Name = "button57";
			this.button57.Size = new System.Drawing.Size(75, 23);
			this.button57.TabIndex = 17;
			this.button57.Text = "Feed X";
			this.button57.UseVisualStyleBackColor = true;
			this.button57.Click += new System.EventHandler(this.button57_Click);
			// 
			// abcfeedbutton
			// 
			this.abcfeedbutton.Location = new System.Drawing.Point(309, 150);
			this.abcfeedbutton.Name = "abcfeedbutton";
			this.abcfeedbutton.Size = new System.Drawing.Size(104, 23);
			this.abcfeedbutton.TabIndex = 26;
			this.abcfeedbutton.Text = "Fourth Axis Feed";
			this.abcfeedbutton.UseVisualStyleBackColor = true;
			this.abcfeedbutton.Click += new System.EventHandler(this.abcfeedbutton_Click);
			// 
			// button56
			// 
			this.button56.Location = new System.Drawing.Point(173, 150);
			this.button56.Name = "button56";
			this.button56.Size = new System.Drawing.Size(75, 23);
			this.button56.TabIndex = 20;
			this.button56.Text = "Feed Y";
			this.button56.UseVisualStyleBackColor = true;
			this.button56.Click += new System.EventHandler(this.button56_Click);
			// 
			// feedtextBox2
			// 
			this.feedtextBox2.Location = new System.Drawing.Point(168, 117);
			this.feedtextBox2.Name = "feedtextBox2";
			this.feedtextBox2.Size = new System.Drawing.Size(80, 20);
			this.feedtextBox2.TabIndex = 24;
			// 
			// label101
			// 
			this.label101.AutoSize = true;
			this.label101.Location = new System.Drawing.Point(166, 98);
			this.label101.Name = "label101";
			this.label101.Size = new System.Drawing.Size(57, 13);
			this.label101.TabIndex = 25;
			this.label101.Text = "FeedRate ";
			// 
			// Yfeedlabel
			// 
			this.Yfeedlabel.AutoSize = true;
			this.Yfeedlabel.Location = new System.Drawing.Point(164, 38);
			this.Yfeedlabel.Name = "Yfeedlabel";
			this.Yfeedlabel.Size = new System.Drawing.Size(102, 13);
			this.Yfeedlabel.TabIndex = 18;
			this.Yfeedlabel.Text = "Y Position to feed to";
			// 
			// YfeedtextBox
			// 
			this.YfeedtextBox.Location = new System.Drawing.Point(167, 63);
			this.YfeedtextBox.Name = "YfeedtextBox";
			this.YfeedtextBox.Size = new System.Drawing.Size(81, 20);
			this.YfeedtextBox.TabIndex = 19;
			// 
			// tabPage27
			// 
			this.tabPage27.BackColor = System.Drawing.Color.Gainsboro;
			this.tabPage27.Controls.Add(this.label171);
			this.tabPage27.Controls.Add(this.label123);
			this.tabPage27.Controls.Add(this.textBox35);
			this.tabPage27.Controls.Add(this.button44);
			this.tabPage27.Controls.Add(this.label128);
			this.tabPage27.Controls.Add(this.label127);
			this.tabPage27.Controls.Add(this.worzlabel);
			this.tabPage27.Controls.Add(this.textBox34);
			this.tabPage27.Controls.Add(this.fourthlabel);
			this.tabPage27.Controls.Add(this.button42);
			this.tabPage27.Controls.Add(this.label124);
			this.tabPage27.Controls.Add(this.groupBox22);
			this.tabPage27.Controls.Add(this.textBox33);
			this.tabPage27.Controls.Add(this.textBox32);
			this.tabPage27.Controls.Add(this.textBox31);
			this.tabPage27.Controls.Add(this.textBox30);
			this.tabPage27.Controls.Add(this.label122);
			this.tabPage27.Controls.Add(this.label121);
			this.tabPage27.Location = new System.Drawing.Point(4, 22);
			this.tabPage27.Name = "tabPage27";
			this.tabPage27.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage27.Size = new System.Drawing.Size(478, 227);
			this.tabPage27.TabIndex = 1;
			this.tabPage27.Text = "Multiple Axis Feed";
			// 
			// label171
			// 
			this.label171.AutoSize = true;
			this.label171.Location = new System.Drawing.Point(156, 104);
			this.label171.Name = "label171";
			this.label171.Size = new System.Drawing.Size(13, 13);
			this.label171.TabIndex = 19;
			this.label171.Text = "F";
			// 
			// label123
			// 
			this.label123.AutoSize = true;
			this.label123.Location = new System.Drawing.Point(27, 143);
			this.label123.Name = "label123";
			this.label123.Size = new System.Drawing.Size(14, 13);
			this.label123.TabIndex = 18;
			this.label123.Text = "Z";
			// 
			// textBox35
			// 
			this.textBox35.Location = new System.Drawing.Point(175, 101);
			this.textBox35.Name = "textBox35";
			this.textBox35.Size = new System.Drawing.Size(83, 20);
			this.textBox35.TabIndex = 17;
			// 
			// button44
			// 
			this.button44.Location = new System.Drawing.Point(348, 80);
			this.button44.Name = "button44";
			this.button44.Size = new System.Drawing.Size(75, 23);
			this.button44.TabIndex = 16;
			this.button44.Text = "Clear all";
			this.button44.UseVisualStyleBackColor = true;
			this.button44.Click += new System.EventHandler(this.button44_Click);
			// 
			// label128
			// 
			this.label128.AutoSize = true;
			this.label128.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label128.Location = new System.Drawing.Point(166, 37);
			this.label128.Name = "label128";
			this.label128.Size = new System.Drawing.Size(235, 16);
			this.label128.TabIndex = _maxNumberOfBlinks;
			this.label128.Text = "This will input any box that has a value.";
			// 
			// label127
			// 
			this.label127.AutoSize = true;
			this.label127.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label127.Location = new System.Drawing.Point(171, 3);
			this.label127.Name = "label127";
			this.label127.Size = new System.Drawing.Size(166, 24);
			this.label127.TabIndex = 14;
			this.label127.Text = "Multiple Axis Feed";
			// 
			// worzlabel
			// 
			this.worzlabel.AutoSize = true;
			this.worzlabel.Location = new System.Drawing.Point(24, 106);
			this.worzlabel.Name = "worzlabel";
			this.worzlabel.Size = new System.Drawing.Size(18, 13);
			this.worzlabel.TabIndex = 13;
			this.worzlabel.Text = "W";
			// 
			// textBox34
			// 
			this.textBox34.Location = new System.Drawing.Point(48, 180);
			this.textBox34.Name = "textBox34";
			this.textBox34.Size = new System.Drawing.Size(84, 20);
			this.textBox34.TabIndex = 11;
			// 
			// fourthlabel
			// 
			this.fourthlabel.AutoSize = true;
			this.fourthlabel.Location = new System.Drawing.Point(5, 183);
			this.fourthlabel.Name = "fourthlabel";
			this.fourthlabel.Size = new System.Drawing.Size(37, 13);
			this.fourthlabel.TabIndex = 10;
			this.fourthlabel.Text = "Fourth";
			this.fourthlabel.Click += new System.EventHandler(this.label125_Click);
			// 
			// button42
			// 
			this.button42.Location = new System.Drawing.Point(348, 153);
			this.button42.Name = "button42";
			this.button42.Size = new System.Drawing.Size(75, 23);
			this.button42.TabIndex = 9;
			this.button42.Text = "Send";
			this.button42.UseVisualStyleBackColor = true;
			this.button42.Click += new System.EventHandler(this.button42_Click);
			// 
			// label124
			// 
			this.label124.AutoSize = true;
			this.label124.Location = new System.Drawing.Point(192, 85);
			this.label124.Name = "label124";
			this.label124.Size = new System.Drawing.Size(49, 13);
			this.label124.TabIndex = 8;
			this.label124.Text = "Feedrate";
			// 
			// groupBox22
			// 
			this.groupBox22.Controls.Add(this.radioButton7);
			this.groupBox22.Controls.Add(this.radioButton6);
			this.groupBox22.Controls.Add(this.radioButton5);
			this.groupBox22.Location = new System.Drawing.Point(159, 169);
			this.groupBox22.Name = "groupBox22";
			this.groupBox22.Size = new System.Drawing.Size(112, 34);
			this.groupBox22.TabIndex = 7;
			this.groupBox22.TabStop = false;
			// 
			// radioButton7
			// 
			this.radioButton7.AutoSize = true;
			this.radioButton7.Location = new System.Drawing.Point(74, 10);
			this.radioButton7.Name = "radioButton7";
			this.radioButton7.Size = new System.Drawing.Size(32, 17);
			this.radioButton7.TabIndex = 2;
			this.radioButton7.TabStop = true;
			this.radioButton7.Text = "C";
			this.radioButton7.UseVisualStyleBackColor = true;
			this.radioButton7.CheckedChanged += new System.EventHandler(this.radioButton7_CheckedChanged);
			// 
			// radioButton6
			// 
			this.radioButton6.AutoSize = true;
			this.radioButton6.Location = new System.Drawing.Point(40, 10);
			this.radioButton6.Name = "radioButton6";
			this.radioButton6.Size = new System.Drawing.Size(32, 17);
			this.radioButton6.TabIndex = 1;
			this.radioButton6.TabStop = true;
			this.radioButton6.Text = "B";
			this.radioButton6.UseVisualStyleBackColor = true;
			this.radioButton6.CheckedChanged += new System.EventHandler(this.radioButton6_CheckedChanged);
			// 
			// radioButton5
			// 
			this.radioButton5.AutoSize = true;
			this.radioButton5.Location = new System.Drawing.Point(6, 10);
			this.radioButton5.Name = "radioButton5";
			this.radioButton5.Size = new System.Drawing.Size(32, 17);
			this.radioButton5.TabIndex = 0;
			this.radioButton5.TabStop = true;
			this.radioButton5.Text = "A";
			this.radioButton5.UseVisualStyleBackColor = true;
			this.radioButton5.CheckedChanged += new System.EventHandler(this.radioButton5_CheckedChanged);
			// 
			// textBox33
			// 
			this.textBox33.Location = new System.Drawing.Point(48, 140);
			this.textBox33.Name = "textBox33";
			this.textBox33.Size = new System.Drawing.Size(84, 20);
			this.textBox33.TabIndex = 6;
			// 
			// textBox32
			// 
			this.textBox32.Location = new System.Drawing.Point(48, 103);
			this.textBox32.Name = "textBox32";
			this.textBox32.Size = new System.Drawing.Size(84, 20);
			this.textBox32.TabIndex = 5;
			// 
			// textBox31
			// 
			this.textBox31.Location = new System.Drawing.Point(48, 65);
			this.textBox31.Name = "textBox31";
			this.textBox31.Size = new System.Drawing.Size(84, 20);
			this.textBox31.TabIndex = 4;
			// 
			// textBox30
			// 
			this.textBox30.Location = new System.Drawing.Point(48, 27);
			this.textBox30.Name = "textBox30";
			this.textBox30.Size = new System.Drawing.Size(84, 20);
			this.textBox30.TabIndex = 3;
			// 
			// label122
			// 
			this.label122.AutoSize = true;
			this.label122.Location = new System.Drawing.Point(28, 68);
			this.label122.Name = "label122";
			this.label122.Size = new System.Drawing.Size(14, 13);
			this.label122.TabIndex = 1;
			this.label122.Text = "Y";
			// 
			// label121
			// 
			this.label121.AutoSize = true;
			this.label121.Location = new System.Drawing.Point(28, 30);
			this.label121.Name = "label121";
			this.label121.Size = new System.Drawing.Size(14, 13);
			this.label121.TabIndex = 0;
			this.label121.Text = "X";
			// 
			// tabPage6
			// 
			this.tabPage6.BackColor = System.Drawing.Color.Gainsboro;
			this.tabPage6.Controls.Add(this.button78);
			this.tabPage6.Controls.Add(this.label179);
			this.tabPage6.Controls.Add(this.label178);
			this.tabPage6.Controls.Add(this.label177);
			this.tabPage6.Controls.Add(this.groupBox20);
			this.tabPage6.Controls.Add(this.fourthrapidtextBox);
			this.tabPage6.Controls.Add(this.label103);
			this.tabPage6.Controls.Add(this.button41);
			this.tabPage6.Controls.Add(this.xrapid);
			this.tabPage6.Controls.Add(this.zrapidbutton);
			this.tabPage6.Controls.Add(this.label89);
			this.tabPage6.Controls.Add(this.YraptextBox);
			this.tabPage6.Controls.Add(this.XraptextBox);
			this.tabPage6.Controls.Add(this.Yraplabel);
			this.tabPage6.Controls.Add(this.Xraplabel);
			this.tabPage6.Location = new System.Drawing.Point(4, 22);
			this.tabPage6.Name = "tabPage6";
			this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage6.Size = new System.Drawing.Size(478, 260);
			this.tabPage6.TabIndex = 1;
			this.tabPage6.Text = "Rapid X Y";
			this.tabPage6.Click += new System.EventHandler(this.tabPage6_Click);
			// 
			// button78
			// 
			this.button78.Location = new System.Drawing.Point(105, 189);
			this.button78.Name = "button78";
			this.button78.Size = new System.Drawing.Size(75, 23);
			this.button78.TabIndex = 41;
			this.button78.Text = "X0 Y0";
			this.button78.UseVisualStyleBackColor = true;
			this.button78.Click += new System.EventHandler(this.button78_Click);
			// 
			// label179
			// 
			this.label179.AutoSize = true;
			this.label179.Location = new System.Drawing.Point(285, 140);
			this.label179.Name = "label179";
			this.label179.Size = new System.Drawing.Size(115, 26);
			this.label179.TabIndex = 40;
			this.label179.Text = "Choose an Axis\r\n before pressing button";
			// 
			// label178
			// 
			this.label178.AutoSize = true;
			this.label178.Location = new System.Drawing.Point(144, 91);
			this.label178.Name = "label178";
			this.label178.Size = new System.Drawing.Size(14, 13);
			this.label178.TabIndex = 39;
			this.label178.Text = "Y";
			// 
			// label177
			// 
			this.label177.AutoSize = true;
			this.label177.Location = new System.Drawing.Point(9, 91);
			this.label177.Name = "label177";
			this.label177.Size = new System.Drawing.Size(14, 13);
			this.label177.TabIndex = 38;
			this.label177.Text = "X";
			// 
			// groupBox20
			// 
			this.groupBox20.Controls.Add(this.crapidradioButton);
			this.groupBox20.Controls.Add(this.brapidradioButton);
			this.groupBox20.Controls.Add(this.arapidradioButton);
			this.groupBox20.Location = new System.Drawing.Point(406, 84);
			this.groupBox20.Name = "groupBox20";
			this.groupBox20.Size = new System.Drawing.Size(60, 91);
			this.groupBox20.TabIndex = 37;
			this.groupBox20.TabStop = false;
			// 
			// crapidradioButton
			// 
			this.crapidradioButton.AutoSize = true;
			this.crapidradioButton.Location = new System.Drawing.Point(17, 65);
			this.crapidradioButton.Name = "crapidradioButton";
			this.crapidradioButton.Size = new System.Drawing.Size(32, 17);
			this.crapidradioButton.TabIndex = 2;
			this.crapidradioButton.TabStop = true;
			this.crapidradioButton.Text = "C";
			this.crapidradioButton.UseVisualStyleBackColor = true;
			// 
			// brapidradioButton
			// 
			this.brapidradioButton.AutoSize = true;
			this.brapidradioButton.Location = new System.Drawing.Point(17, 42);
			this.brapidradioButton.Name = "brapidradioButton";
			this.brapidradioButton.Size = new System.Drawing.Size(32, 17);
			this.brapidradioButton.TabIndex = 1;
			this.brapidradioButton.TabStop = true;
			this.brapidradioButton.Text = "B";
			this.brapidradioButton.UseVisualStyleBackColor = true;
			// 
			// arapidradioButton
			// 
			this.arapidradioButton.AutoSize = true;
			this.arapidradioButton.Location = new System.Drawing.Point(17, 19);
			this.arapidradioButton.Name = "arapidradioButton";
			this.arapidradioButton.Size = new System.Drawing.Size(32, 17);
			this.arapidradioButton.TabIndex = 0;
			this.arapidradioButton.TabStop = true;
			this.arapidradioButton.Text = "A";
			this.arapidradioButton.UseVisualStyleBackColor = true;
			// 
			// fourthrapidtextBox
			// 
			this.fourthrapidtextBox.Location = new System.Drawing.Point(325, 84);
			this.fourthrapidtextBox.Name = "fourthrapidtextBox";
			this.fourthrapidtextBox.Size = new System.Drawing.Size(75, 20);
			this.fourthrapidtextBox.TabIndex = 36;
			// 
			// label103
			// 
			this.label103.AutoSize = true;
			this.label103.Location = new System.Drawing.Point(293, 68);
			this.label103.Name = "label103";
			this.label103.Size = new System.Drawing.Size(145, 13);
			this.label103.TabIndex = 33;
			this.label103.Text = "Fourth Axis Feed to Location ";
			// 
			// button41
			// 
			this.button41.Location = new System.Drawing.Point(296, 110);
			this.button41.Name = "button41";
			this.button41.Size = new System.Drawing.Size(104, 23);
			this.button41.TabIndex = 32;
			this.button41.Text = "Fourth Axis Rapid";
			this.button41.UseVisualStyleBackColor = true;
			this.button41.Click += new System.EventHandler(this.button41_Click);
			// 
			// xrapid
			// 
			this.xrapid.Location = new System.Drawing.Point(29, 114);
			this.xrapid.Name = "xrapid";
			this.xrapid.Size = new System.Drawing.Size(75, 23);
			this.xrapid.TabIndex = 19;
			this.xrapid.Text = "X Rapid only";
			this.xrapid.UseVisualStyleBackColor = true;
			this.xrapid.Click += new System.EventHandler(this.xrapid_Click);
			// 
			// zrapidbutton
			// 
			this.zrapidbutton.Location = new System.Drawing.Point(169, 114);
			this.zrapidbutton.Name = "zrapidbutton";
			this.zrapidbutton.Size = new System.Drawing.Size(75, 23);
			this.zrapidbutton.TabIndex = 18;
			this.zrapidbutton.Text = "Y Rapid only";
			this.zrapidbutton.UseVisualStyleBackColor = true;
			this.zrapidbutton.Click += new System.EventHandler(this.zrapidbutton_Click);
			// 
			// label89
			// 
			this.label89.AutoSize = true;
			this.label89.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label89.Location = new System.Drawing.Point(167, 16);
			this.label89.Name = "label89";
			this.label89.Size = new System.Drawing.Size(116, 24);
			this.label89.TabIndex = 17;
			this.label89.Text = "Rapid Travel";
			// 
			// YraptextBox
			// 
			this.YraptextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.YraptextBox.Location = new System.Drawing.Point(164, 88);
			this.YraptextBox.Name = "YraptextBox";
			this.YraptextBox.Size = new System.Drawing.Size(90, 20);
			this.YraptextBox.TabIndex = 16;
			// 
			// XraptextBox
			// 
			this.XraptextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.XraptextBox.Location = new System.Drawing.Point(29, 88);
			this.XraptextBox.Name = "XraptextBox";
			this.XraptextBox.Size = new System.Drawing.Size(85, 20);
			this.XraptextBox.TabIndex = _maxNumberOfBlinks;
			// 
			// Yraplabel
			// 
			this.Yraplabel.AutoSize = true;
			this.Yraplabel.Location = new System.Drawing.Point(145, 72);
			this.Yraplabel.Name = "Yraplabel";
			this.Yraplabel.Size = new System.Drawing.Size(109, 13);
			this.Yraplabel.TabIndex = 14;
			this.Yraplabel.Text = "Y Position to Rapid to";
			// 
			// Xraplabel
			// 
			this.Xraplabel.AutoSize = true;
			this.Xraplabel.Location = new System.Drawing.Point(6, 72);
			this.Xraplabel.Name = "Xraplabel";
			this.Xraplabel.Size = new System.Drawing.Size(108, 13);
			this.Xraplabel.TabIndex = 13;
			this.Xraplabel.Text = "X position to Rapid to";
			// 
			// tabPage8
			// 
			this.tabPage8.BackColor = System.Drawing.Color.Gainsboro;
			this.tabPage8.Controls.Add(this.tabControl4);
			this.tabPage8.Location = new System.Drawing.Point(4, 22);
			this.tabPage8.Name = "tabPage8";
			this.tabPage8.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage8.Size = new System.Drawing.Size(478, 260);
			this.tabPage8.TabIndex = 4;
			this.tabPage8.Text = "Tool & Offset";
			// 
			// tabControl4
			// 
			this.tabControl4.Controls.Add(this.tabPage21);
			this.tabControl4.Controls.Add(this.tabPage22);
			this.tabControl4.Location = new System.Drawing.Point(7, 0);
			this.tabControl4.Name = "tabControl4";
			this.tabControl4.SelectedIndex = 0;
			this.tabControl4.Size = new System.Drawing.Size(473, 257);
			this.tabControl4.TabIndex = 60;
			// 
			// tabPage21
			// 
			this.tabPage21.BackColor = System.Drawing.Color.Gainsboro;
			this.tabPage21.Controls.Add(this.nocoolantradioButton);
			this.tabPage21.Controls.Add(this.M08radioButton);
			this.tabPage21.Controls.Add(this.label209);
			this.tabPage21.Controls.Add(this.label142);
			this.tabPage21.Controls.Add(this.groupBox21);
			this.tabPage21.Controls.Add(this.label64);
			this.tabPage21.Controls.Add(this.StextBox);
			this.tabPage21.Controls.Add(this.toolnumbertextBox);
			this.tabPage21.Controls.Add(this.label104);
			this.tabPage21.Controls.Add(this.button13);
			this.tabPage21.Controls.Add(this.label102);
			this.tabPage21.Controls.Add(this.label63);
			this.tabPage21.Controls.Add(this.label176);
			this.tabPage21.Controls.Add(this.TooldesciptiontextBox);
			this.tabPage21.Controls.Add(this.ztotextBox);
			this.tabPage21.Controls.Add(this.label62);
			this.tabPage21.Controls.Add(this.offsettextBox);
			this.tabPage21.Controls.Add(this.startblocktextBox);
			this.tabPage21.Controls.Add(this.spindleontextBox);
			this.tabPage21.Controls.Add(this.label141);
			this.tabPage21.Controls.Add(this.label175);
			this.tabPage21.Controls.Add(this.g90textBox);
			this.tabPage21.Controls.Add(this.label173);
			this.tabPage21.Controls.Add(this.groupBox9);
			this.tabPage21.Controls.Add(this.groupBox17);
			this.tabPage21.Controls.Add(this.label61);
			this.tabPage21.Controls.Add(this.label172);
			this.tabPage21.Controls.Add(this.label60);
			this.tabPage21.Controls.Add(this.stoptextBox);
			this.tabPage21.Controls.Add(this.moptextBox);
			this.tabPage21.Controls.Add(this.mdtextBox);
			this.tabPage21.Location = new System.Drawing.Point(4, 22);
			this.tabPage21.Name = "tabPage21";
			this.tabPage21.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage21.Size = new System.Drawing.Size(465, 231);
			this.tabPage21.TabIndex = 0;
			this.tabPage21.Text = "Tool & Offset";
			// 
			// nocoolantradioButton
			// 
			this.nocoolantradioButton.AutoSize = true;
			this.nocoolantradioButton.Location = new System.Drawing.Point(80, 211);
			this.nocoolantradioButton.Name = "nocoolantradioButton";
			this.nocoolantradioButton.Size = new System.Drawing.Size(78, 17);
			this.nocoolantradioButton.TabIndex = 62;
			this.nocoolantradioButton.TabStop = true;
			this.nocoolantradioButton.Text = "No Coolant";
			this.nocoolantradioButton.UseVisualStyleBackColor = true;
			// 
			// M08radioButton
			// 
			this.M08radioButton.AutoSize = true;
			this.M08radioButton.Location = new System.Drawing.Point(14, 211);
			this.M08radioButton.Name = "M08radioButton";
			this.M08radioButton.Size = new System.Drawing.Size(46, 17);
			this.M08radioButton.TabIndex = 60;
			this.M08radioButton.TabStop = true;
			this.M08radioButton.Text = "M08";
			this.M08radioButton.UseVisualStyleBackColor = true;
			// 
			// label209
			// 
			this.label209.AutoSize = true;
			this.label209.Location = new System.Drawing.Point(196, 145);
			this.label209.Name = "label209";
			this.label209.Size = new System.Drawing.Size(88, 13);
			this.label209.TabIndex = 59;
			this.label209.Text = "M00 M06 or M05";
			// 
			// label142
			// 
			this.label142.AutoSize = true;
			this.label142.Location = new System.Drawing.Point(16, 123);
			this.label142.Name = "label142";
			this.label142.Size = new System.Drawing.Size(48, 13);
			this.label142.TabIndex = 39;
			this.label142.Text = "Absolute";
			// 
			// groupBox21
			// 
			this.groupBox21.Controls.Add(this.m4radioButton);
			this.groupBox21.Controls.Add(this.m3radioButton);
			this.groupBox21.Location = new System.Drawing.Point(321, 19);
			this.groupBox21.Name = "groupBox21";
			this.groupBox21.Size = new System.Drawing.Size(120, 72);
			this.groupBox21.TabIndex = 58;
			this.groupBox21.TabStop = false;
			this.groupBox21.Text = "Spindle Direction";
			// 
			// m4radioButton
			// 
			this.m4radioButton.AutoSize = true;
			this.m4radioButton.Location = new System.Drawing.Point(20, 49);
			this.m4radioButton.Name = "m4radioButton";
			this.m4radioButton.Size = new System.Drawing.Size(92, 17);
			this.m4radioButton.TabIndex = 1;
			this.m4radioButton.TabStop = true;
			this.m4radioButton.Text = "Reverse(M04)";
			this.m4radioButton.UseVisualStyleBackColor = true;
			this.m4radioButton.CheckedChanged += new System.EventHandler(this.m4radioButton_CheckedChanged);
			// 
			// m3radioButton
			// 
			this.m3radioButton.AutoSize = true;
			this.m3radioButton.Location = new System.Drawing.Point(20, 26);
			this.m3radioButton.Name = "m3radioButton";
			this.m3radioButton.Size = new System.Drawing.Size(90, 17);
			this.m3radioButton.TabIndex = 0;
			this.m3radioButton.TabStop = true;
			this.m3radioButton.Text = "Forward(M03)";
			this.m3radioButton.UseVisualStyleBackColor = true;
			this.m3radioButton.CheckedChanged += new System.EventHandler(this.m3radioButton_CheckedChanged);
			// 
			// label64
			// 
			this.label64.AutoSize = true;
			this.label64.Location = new System.Drawing.Point(14, 145);
			this.label64.Name = "label64";
			this.label64.Size = new System.Drawing.Size(86, 13);
			this.label64.TabIndex = 29;
			this.label64.Text = "Change tool to T";
			// 
			// StextBox
			// 
			this.StextBox.Location = new System.Drawing.Point(184, 167);
			this.StextBox.Name = "StextBox";
			this.StextBox.Size = new System.Drawing.Size(57, 20);
			this.StextBox.TabIndex = 57;
			// 
			// toolnumbertextBox
			// 
			this.toolnumbertextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.toolnumbertextBox.Location = new System.Drawing.Point(107, 142);
			this.toolnumbertextBox.Name = "toolnumbertextBox";
			this.toolnumbertextBox.Size = new System.Drawing.Size(39, 20);
			this.toolnumbertextBox.TabIndex = 30;
			// 
			// label104
			// 
			this.label104.AutoSize = true;
			this.label104.Location = new System.Drawing.Point(140, 170);
			this.label104.Name = "label104";
			this.label104.Size = new System.Drawing.Size(44, 13);
			this.label104.TabIndex = 56;
			this.label104.Text = "RPM  S";
			// 
			// button13
			// 
			this.button13.Location = new System.Drawing.Point(229, 69);
			this.button13.Name = "button13";
			this.button13.Size = new System.Drawing.Size(75, 23);
			this.button13.TabIndex = 32;
			this.button13.Text = "Send";
			this.button13.UseVisualStyleBackColor = true;
			this.button13.Click += new System.EventHandler(this.button13_Click);
			// 
			// label102
			// 
			this.label102.AutoSize = true;
			this.label102.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label102.Location = new System.Drawing.Point(206, 72);
			this.label102.Name = "label102";
			this.label102.Size = new System.Drawing.Size(12, _maxNumberOfBlinks);
			this.label102.TabIndex = 55;
			this.label102.Text = ")";
			// 
			// label63
			// 
			this.label63.AutoSize = true;
			this.label63.Location = new System.Drawing.Point(6, 74);
			this.label63.Name = "label63";
			this.label63.Size = new System.Drawing.Size(70, 13);
			this.label63.TabIndex = 34;
			this.label63.Text = "Tool Diam = (";
			// 
			// label176
			// 
			this.label176.AutoSize = true;
			this.label176.Location = new System.Drawing.Point(3, 191);
			this.label176.Name = "label176";
			this.label176.Size = new System.Drawing.Size(57, 13);
			this.label176.TabIndex = 54;
			this.label176.Text = "Rapid to Z";
			// 
			// TooldesciptiontextBox
			// 
			this.TooldesciptiontextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.TooldesciptiontextBox.Location = new System.Drawing.Point(77, 71);
			this.TooldesciptiontextBox.Name = "TooldesciptiontextBox";
			this.TooldesciptiontextBox.Size = new System.Drawing.Size(123, 20);
			this.TooldesciptiontextBox.TabIndex = 35;
			// 
			// ztotextBox
			// 
			this.ztotextBox.Location = new System.Drawing.Point(62, 188);
			this.ztotextBox.Name = "ztotextBox";
			this.ztotextBox.Size = new System.Drawing.Size(43, 20);
			this.ztotextBox.TabIndex = 53;
			// 
			// label62
			// 
			this.label62.AutoSize = true;
			this.label62.Location = new System.Drawing.Point(7, 101);
			this.label62.Name = "label62";
			this.label62.Size = new System.Drawing.Size(53, 13);
			this.label62.TabIndex = 36;
			this.label62.Text = "Start Tool";
			// 
			// offsettextBox
			// 
			this.offsettextBox.Location = new System.Drawing.Point(151, 188);
			this.offsettextBox.Name = "offsettextBox";
			this.offsettextBox.Size = new System.Drawing.Size(39, 20);
			this.offsettextBox.TabIndex = 52;
			// 
			// startblocktextBox
			// 
			this.startblocktextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.startblocktextBox.Location = new System.Drawing.Point(74, 97);
			this.startblocktextBox.Name = "startblocktextBox";
			this.startblocktextBox.Size = new System.Drawing.Size(185, 20);
			this.startblocktextBox.TabIndex = 37;
			this.startblocktextBox.Text = "G00 G17 G28 G40 G80 G91 Z0";
			// 
			// spindleontextBox
			// 
			this.spindleontextBox.Location = new System.Drawing.Point(88, 167);
			this.spindleontextBox.Name = "spindleontextBox";
			this.spindleontextBox.Size = new System.Drawing.Size(46, 20);
			this.spindleontextBox.TabIndex = 51;
			this.spindleontextBox.Text = "03";
			this.spindleontextBox.WordWrap = false;
			// 
			// label141
			// 
			this.label141.AutoSize = true;
			this.label141.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label141.ForeColor = System.Drawing.Color.Black;
			this.label141.Location = new System.Drawing.Point(2, 0);
			this.label141.Name = "label141";
			this.label141.Size = new System.Drawing.Size(110, 20);
			this.label141.TabIndex = 38;
			this.label141.Text = "Tool Change";
			// 
			// label175
			// 
			this.label175.AutoSize = true;
			this.label175.Location = new System.Drawing.Point(111, 191);
			this.label175.Name = "label175";
			this.label175.Size = new System.Drawing.Size(35, 13);
			this.label175.TabIndex = 50;
			this.label175.Text = "Offset";
			// 
			// g90textBox
			// 
			this.g90textBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.g90textBox.Location = new System.Drawing.Point(70, 120);
			this.g90textBox.Name = "g90textBox";
			this.g90textBox.Size = new System.Drawing.Size(100, 20);
			this.g90textBox.TabIndex = 40;
			this.g90textBox.Text = "G00 G90";
			this.g90textBox.WordWrap = false;
			// 
			// label173
			// 
			this.label173.AutoSize = true;
			this.label173.Location = new System.Drawing.Point(18, 170);
			this.label173.Name = "label173";
			this.label173.Size = new System.Drawing.Size(69, 13);
			this.label173.TabIndex = 49;
			this.label173.Text = "Spindle on M";
			// 
			// groupBox9
			// 
			this.groupBox9.Controls.Add(this.newm00radioButton);
			this.groupBox9.Controls.Add(this.newm06radioButton);
			this.groupBox9.Location = new System.Drawing.Point(293, 92);
			this.groupBox9.Name = "groupBox9";
			this.groupBox9.Size = new System.Drawing.Size(148, 47);
			this.groupBox9.TabIndex = 41;
			this.groupBox9.TabStop = false;
			// 
			// newm00radioButton
			// 
			this.newm00radioButton.AutoSize = true;
			this.newm00radioButton.Location = new System.Drawing.Point(9, 27);
			this.newm00radioButton.Name = "newm00radioButton";
			this.newm00radioButton.Size = new System.Drawing.Size(75, 17);
			this.newm00radioButton.TabIndex = 1;
			this.newm00radioButton.TabStop = true;
			this.newm00radioButton.Text = "M00 (stop)";
			this.newm00radioButton.UseVisualStyleBackColor = true;
			this.newm00radioButton.CheckedChanged += new System.EventHandler(this.newm00radioButton_CheckedChanged);
			// 
			// newm06radioButton
			// 
			this.newm06radioButton.AutoSize = true;
			this.newm06radioButton.Location = new System.Drawing.Point(9, 9);
			this.newm06radioButton.Name = "newm06radioButton";
			this.newm06radioButton.Size = new System.Drawing.Size(133, 17);
			this.newm06radioButton.TabIndex = 0;
			this.newm06radioButton.TabStop = true;
			this.newm06radioButton.Text = "M06(Auto tool change)";
			this.newm06radioButton.UseVisualStyleBackColor = true;
			this.newm06radioButton.CheckedChanged += new System.EventHandler(this.newm06radioButton_CheckedChanged);
			// 
			// groupBox17
			// 
			this.groupBox17.Controls.Add(this.G56radioButton);
			this.groupBox17.Controls.Add(this.G59radioButton);
			this.groupBox17.Controls.Add(this.G58radioButton);
			this.groupBox17.Controls.Add(this.G57radioButton);
			this.groupBox17.Controls.Add(this.G55radioButton);
			this.groupBox17.Controls.Add(this.G54radioButton);
			this.groupBox17.Location = new System.Drawing.Point(302, 141);
			this.groupBox17.Name = "groupBox17";
			this.groupBox17.Size = new System.Drawing.Size(135, 73);
			this.groupBox17.TabIndex = 48;
			this.groupBox17.TabStop = false;
			this.groupBox17.Text = "Workshift";
			// 
			// G56radioButton
			// 
			this.G56radioButton.AutoSize = true;
			this.G56radioButton.Location = new System.Drawing.Point(16, 54);
			this.G56radioButton.Name = "G56radioButton";
			this.G56radioButton.Size = new System.Drawing.Size(45, 17);
			this.G56radioButton.TabIndex = 5;
			this.G56radioButton.TabStop = true;
			this.G56radioButton.Text = "G56";
			this.G56radioButton.UseVisualStyleBackColor = true;
			this.G56radioButton.CheckedChanged += new System.EventHandler(this.G56radioButton_CheckedChanged);
			// 
			// G59radioButton
			// 
			this.G59radioButton.AutoSize = true;
			this.G59radioButton.Location = new System.Drawing.Point(76, 54);
			this.G59radioButton.Name = "G59radioButton";
			this.G59radioButton.Size = new System.Drawing.Size(45, 17);
			this.G59radioButton.TabIndex = 4;
			this.G59radioButton.TabStop = true;
			this.G59radioButton.Text = "G59";
			this.G59radioButton.UseVisualStyleBackColor = true;
			this.G59radioButton.CheckedChanged += new System.EventHandler(this.G59radioButton_CheckedChanged);
			// 
			// G58radioButton
			// 
			this.G58radioButton.AutoSize = true;
			this.G58radioButton.Location = new System.Drawing.Point(76, 36);
			this.G58radioButton.Name = "G58radioButton";
			this.G58radioButton.Size = new System.Drawing.Size(45, 17);
			this.G58radioButton.TabIndex = 3;
			this.G58radioButton.TabStop = true;
			this.G58radioButton.Text = "G58";
			this.G58radioButton.UseVisualStyleBackColor = true;
			this.G58radioButton.CheckedChanged += new System.EventHandler(this.G58radioButton_CheckedChanged);
			// 
			// G57radioButton
			// 
			this.G57radioButton.AutoSize = true;
			this.G57radioButton.Location = new System.Drawing.Point(76, 13);
			this.G57radioButton.Name = "G57radioButton";
			this.G57radioButton.Size = new System.Drawing.Size(45, 17);
			this.G57radioButton.TabIndex = 2;
			this.G57radioButton.TabStop = true;
			this.G57radioButton.Text = "G57";
			this.G57radioButton.UseVisualStyleBackColor = true;
			this.G57radioButton.CheckedChanged += new System.EventHandler(this.G57radioButton_CheckedChanged);
			// 
			// G55radioButton
			// 
			this.G55radioButton.AutoSize = true;
			this.G55radioButton.Location = new System.Drawing.Point(16, 36);
			this.G55radioButton.Name = "G55radioButton";
			this.G55radioButton.Size = new System.Drawing.Size(45, 17);
			this.G55radioButton.TabIndex = 1;
			this.G55radioButton.TabStop = true;
			this.G55radioButton.Text = "G55";
			this.G55radioButton.UseVisualStyleBackColor = true;
			this.G55radioButton.CheckedChanged += new System.EventHandler(this.G55radioButton_CheckedChanged);
			// 
			// G54radioButton
			// 
			this.G54radioButton.AutoSize = true;
        }
    }
}
