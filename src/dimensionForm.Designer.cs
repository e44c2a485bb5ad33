namespace CNCCodeShooter3_751
{
    public partial class dimensionForm : System.Windows.Forms.Form
    {
        private void InitializeComponentPart3()
        {
            button39.Name = "button39";
            button39.Size = new System.Drawing.Size(33, 23);
            button39.TabIndex = 127;
            button39.Text = ">";
            button39.UseVisualStyleBackColor = true;
            button39.Click += new System.EventHandler(this.button39_Click);
            // 
            // button40
            // 
            button40.Location = new System.Drawing.Point(234, 197);
            button40.Name = "button40";
            button40.Size = new System.Drawing.Size(44, 23);
            button40.TabIndex = 126;
            button40.Text = ">X5";
            button40.UseVisualStyleBackColor = true;
            button40.Click += new System.EventHandler(this.button40_Click);
            // 
            // button18
            // 
            button18.Location = new System.Drawing.Point(177, 225);
            button18.Name = "button18";
            button18.Size = new System.Drawing.Size(55, 23);
            button18.TabIndex = 125;
            button18.Text = "- Zoom";
            button18.UseVisualStyleBackColor = true;
            button18.Click += new System.EventHandler(this.button18_Click);
            // 
            // button45
            // 
            button45.Location = new System.Drawing.Point(423, 223);
            button45.Name = "button45";
            button45.Size = new System.Drawing.Size(88, 23);
            button45.TabIndex = 66;
            button45.Text = "Font and Color";
            button45.UseVisualStyleBackColor = true;
            button45.Click += new System.EventHandler(this.button45_Click);
            // 
            // button19
            // 
            button19.Location = new System.Drawing.Point(69, 226);
            button19.Name = "button19";
            button19.Size = new System.Drawing.Size(53, 23);
            button19.TabIndex = 124;
            button19.Text = "+ Zoom";
            button19.UseVisualStyleBackColor = true;
            button19.Click += new System.EventHandler(this.button19_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.radioButton2);
            this.groupBox3.Controls.Add(this.radioButton1);
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Location = new System.Drawing.Point(312, 126);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(159, 33);
            this.groupBox3.TabIndex = 70;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Hide this panel when running";
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(84, 13);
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
            this.radioButton1.Location = new System.Drawing.Point(3, 13);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(75, 17);
            this.radioButton1.TabIndex = 0;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "Don\'t Hide";
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(18, -12);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(25, 13);
            this.label10.TabIndex = 139;
            this.label10.Text = "N #";
            // 
            // textBox25
            // 
            this.textBox25.Location = new System.Drawing.Point(128, 226);
            this.textBox25.Name = "textBox25";
            this.textBox25.Size = new System.Drawing.Size(43, 20);
            this.textBox25.TabIndex = 122;
            this.textBox25.Text = "39";
            this.textBox25.TextChanged += new System.EventHandler(this.textBox25_TextChanged);
            // 
            // label91
            // 
            this.label91.AutoSize = true;
            this.label91.Location = new System.Drawing.Point(247, 45);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(47, 13);
            this.label91.TabIndex = 121;
            this.label91.Text = "G codes";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Silver;
            this.panel3.Controls.Add(this.label74);
            this.panel3.Controls.Add(this.label71);
            this.panel3.Controls.Add(this.label70);
            this.panel3.Controls.Add(this.trackBar1);
            this.panel3.Location = new System.Drawing.Point(312, 165);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(159, 54);
            this.panel3.TabIndex = 119;
            this.panel3.Paint += new System.Windows.Forms.PaintEventHandler(this.panel3_Paint);
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Location = new System.Drawing.Point(121, 7);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(30, 13);
            this.label74.TabIndex = 97;
            this.label74.Text = "Slow";
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Location = new System.Drawing.Point(11, 7);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(27, 13);
            this.label71.TabIndex = 96;
            this.label71.Text = "Fast";
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Location = new System.Drawing.Point(47, 5);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(68, 13);
            this.label70.TabIndex = 95;
            this.label70.Text = "Adjust speed";
            // 
            // trackBar1
            // 
            this.trackBar1.AllowDrop = true;
            this.trackBar1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.trackBar1.Location = new System.Drawing.Point(19, 18);
            this.trackBar1.Name = "trackBar1";
            this.trackBar1.Size = new System.Drawing.Size(104, 45);
            this.trackBar1.TabIndex = 91;
            this.trackBar1.Scroll += new System.EventHandler(this.trackBar1_Scroll_1);
            // 
            // textBox8
            // 
            this.textBox8.Location = new System.Drawing.Point(292, 70);
            this.textBox8.Name = "textBox8";
            this.textBox8.Size = new System.Drawing.Size(52, 20);
            this.textBox8.TabIndex = 40;
            // 
            // resetgcodebutton
            // 
            this.resetgcodebutton.Location = new System.Drawing.Point(7, 160);
            this.resetgcodebutton.Name = "resetgcodebutton";
            this.resetgcodebutton.Size = new System.Drawing.Size(88, 23);
            this.resetgcodebutton.TabIndex = 68;
            this.resetgcodebutton.Text = "Clear G code";
            this.resetgcodebutton.UseVisualStyleBackColor = true;
            this.resetgcodebutton.Click += new System.EventHandler(this.resetgcodebutton_Click);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(255, 74);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(31, 13);
            this.label12.TabIndex = 56;
            this.label12.Text = "Feed";
            // 
            // angleshowcutbutton
            // 
            this.angleshowcutbutton.Location = new System.Drawing.Point(111, 134);
            this.angleshowcutbutton.Name = "angleshowcutbutton";
            this.angleshowcutbutton.Size = new System.Drawing.Size(85, 23);
            this.angleshowcutbutton.TabIndex = 21;
            this.angleshowcutbutton.Text = "Run Program";
            this.angleshowcutbutton.UseVisualStyleBackColor = true;
            this.angleshowcutbutton.Click += new System.EventHandler(this.angleshowcutbutton_Click);
            // 
            // textBox9
            // 
            this.textBox9.ContextMenuStrip = this.contextMenuStrip1;
            this.textBox9.EnableAutoDragDrop = true;
            this.textBox9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.textBox9.Location = new System.Drawing.Point(3, 254);
            this.textBox9.Name = "textBox9";
            this.textBox9.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.ForcedBoth;
            this.textBox9.Size = new System.Drawing.Size(508, 450);
            this.textBox9.TabIndex = 71;
            this.textBox9.Text = "";
            this.textBox9.WordWrap = false;
            this.textBox9.TextChanged += new System.EventHandler(this.textBox9_TextChanged);
            // 
            // anglemakebutton
            // 
            this.anglemakebutton.Location = new System.Drawing.Point(7, 134);
            this.anglemakebutton.Name = "anglemakebutton";
            this.anglemakebutton.Size = new System.Drawing.Size(88, 23);
            this.anglemakebutton.TabIndex = 20;
            this.anglemakebutton.Text = "Make G Code";
            this.anglemakebutton.UseVisualStyleBackColor = true;
            this.anglemakebutton.Click += new System.EventHandler(this.anglemakebutton_Click);
            // 
            // textBox12
            // 
            this.textBox12.Location = new System.Drawing.Point(299, 42);
            this.textBox12.Name = "textBox12";
            this.textBox12.Size = new System.Drawing.Size(104, 20);
            this.textBox12.TabIndex = 43;
            // 
            // rpmtextBox
            // 
            this.rpmtextBox.Location = new System.Drawing.Point(250, 96);
            this.rpmtextBox.Name = "rpmtextBox";
            this.rpmtextBox.Size = new System.Drawing.Size(50, 20);
            this.rpmtextBox.TabIndex = 49;
            // 
            // coolantlabel
            // 
            this.coolantlabel.AutoSize = true;
            this.coolantlabel.BackColor = System.Drawing.Color.Red;
            this.coolantlabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.coolantlabel.ForeColor = System.Drawing.Color.White;
            this.coolantlabel.Location = new System.Drawing.Point(371, 74);
            this.coolantlabel.Name = "coolantlabel";
            this.coolantlabel.Size = new System.Drawing.Size(65, _maxNumberOfBlinks);
            this.coolantlabel.TabIndex = 47;
            this.coolantlabel.Text = "Coolant off";
            // 
            // spindlelabel
            // 
            this.spindlelabel.AutoSize = true;
            this.spindlelabel.BackColor = System.Drawing.Color.Red;
            this.spindlelabel.ForeColor = System.Drawing.Color.White;
            this.spindlelabel.Location = new System.Drawing.Point(160, 99);
            this.spindlelabel.Name = "spindlelabel";
            this.spindlelabel.Size = new System.Drawing.Size(57, 13);
            this.spindlelabel.TabIndex = 48;
            this.spindlelabel.Text = "Spindle off";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(157, 72);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(14, 13);
            this.label13.TabIndex = 57;
            this.label13.Text = "Z";
            // 
            // textBox5
            // 
            this.textBox5.Location = new System.Drawing.Point(300, 16);
            this.textBox5.Name = "textBox5";
            this.textBox5.Size = new System.Drawing.Size(51, 20);
            this.textBox5.TabIndex = 34;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(246, 19);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(43, 13);
            this.label11.TabIndex = 55;
            this.label11.Text = "M code";
            // 
            // textBox6
            // 
            this.textBox6.Location = new System.Drawing.Point(177, 42);
            this.textBox6.Name = "textBox6";
            this.textBox6.Size = new System.Drawing.Size(51, 20);
            this.textBox6.TabIndex = 35;
            this.textBox6.WordWrap = false;
            // 
            // textBox14
            // 
            this.textBox14.Location = new System.Drawing.Point(467, 42);
            this.textBox14.Name = "textBox14";
            this.textBox14.Size = new System.Drawing.Size(39, 20);
            this.textBox14.TabIndex = 45;
            this.textBox14.WordWrap = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(157, 45);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(14, 13);
            this.label9.TabIndex = 53;
            this.label9.Text = "X";
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.Color.DarkGray;
            this.tabPage3.Controls.Add(this.tabControl2);
            this.tabPage3.Controls.Add(this.tabControl3);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(520, 673);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Programming";
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tabPage4);
            this.tabControl2.Controls.Add(this.tabPage5);
            this.tabControl2.Controls.Add(this.tabPage6);
            this.tabControl2.Controls.Add(this.tabPage9);
            this.tabControl2.Controls.Add(this.tabPage10);
            this.tabControl2.Controls.Add(this.tabPage25);
            this.tabControl2.Controls.Add(this.tabPage28);
            this.tabControl2.Location = new System.Drawing.Point(-4, 0);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(515, 268);
            this.tabControl2.TabIndex = 1;
            // 
            // tabPage4
            // 
            this.tabPage4.BackColor = System.Drawing.Color.Gainsboro;
            this.tabPage4.Controls.Add(this.label108);
            this.tabPage4.Controls.Add(this.label180);
            this.tabPage4.Controls.Add(this.commenttextBox1);
            this.tabPage4.Controls.Add(this.programlabel);
            this.tabPage4.Controls.Add(this.startcommenttextBox);
            this.tabPage4.Controls.Add(this.label34);
            this.tabPage4.Controls.Add(this.label33);
            this.tabPage4.Controls.Add(this.starttextBox);
            this.tabPage4.Controls.Add(this.commentbutton1);
            this.tabPage4.Controls.Add(this.button4);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(507, 242);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Start Program";
            // 
            // label108
            // 
            this.label108.AutoSize = true;
            this.label108.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label108.Location = new System.Drawing.Point(175, 139);
            this.label108.Name = "label108";
            this.label108.Size = new System.Drawing.Size(101, 24);
            this.label108.TabIndex = 2;
            this.label108.Text = "Comments";
            // 
            // label180
            // 
            this.label180.AutoSize = true;
            this.label180.Location = new System.Drawing.Point(331, 94);
            this.label180.Name = "label180";
            this.label180.Size = new System.Drawing.Size(135, 13);
            this.label180.TabIndex = 12;
            this.label180.Text = ")  parenthesis will be added";
            // 
            // commenttextBox1
            // 
            this.commenttextBox1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.commenttextBox1.Location = new System.Drawing.Point(149, 166);
            this.commenttextBox1.Name = "commenttextBox1";
            this.commenttextBox1.Size = new System.Drawing.Size(209, 20);
            this.commenttextBox1.TabIndex = 1;
            this.commenttextBox1.Text = "(  )";
            // 
            // programlabel
            // 
            this.programlabel.AutoSize = true;
            this.programlabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.programlabel.Location = new System.Drawing.Point(175, 16);
            this.programlabel.Name = "programlabel";
            this.programlabel.Size = new System.Drawing.Size(117, 24);
            this.programlabel.TabIndex = 11;
            this.programlabel.Text = "Program Info";
            // 
            // startcommenttextBox
            // 
            this.startcommenttextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.startcommenttextBox.Location = new System.Drawing.Point(149, 91);
            this.startcommenttextBox.Name = "startcommenttextBox";
            this.startcommenttextBox.Size = new System.Drawing.Size(176, 20);
            this.startcommenttextBox.TabIndex = 10;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(32, 94);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(118, 13);
            this.label34.TabIndex = 9;
            this.label34.Text = "Operation Description  (";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(91, 59);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(86, 13);
            this.label33.TabIndex = 8;
            this.label33.Text = "Program Number";
            // 
            // starttextBox
            // 
            this.starttextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.starttextBox.Location = new System.Drawing.Point(183, 56);
            this.starttextBox.Name = "starttextBox";
            this.starttextBox.Size = new System.Drawing.Size(100, 20);
            this.starttextBox.TabIndex = 1;
            // 
            // commentbutton1
            // 
            this.commentbutton1.Location = new System.Drawing.Point(201, 195);
            this.commentbutton1.Name = "commentbutton1";
            this.commentbutton1.Size = new System.Drawing.Size(75, 23);
            this.commentbutton1.TabIndex = 0;
            this.commentbutton1.Text = "Send";
            this.commentbutton1.UseVisualStyleBackColor = true;
            this.commentbutton1.Click += new System.EventHandler(this.commentbutton1_Click);
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(324, 62);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(75, 23);
            this.button4.TabIndex = 0;
            this.button4.Text = "Send";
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
            this.tabPage5.Size = new System.Drawing.Size(507, 242);
            this.tabPage5.TabIndex = 0;
            this.tabPage5.Text = "Feed X Z";
            // 
            // tabControl5
            // 
            this.tabControl5.Controls.Add(this.tabPage26);
            this.tabControl5.Controls.Add(this.tabPage27);
            this.tabControl5.Location = new System.Drawing.Point(-4, 0);
            this.tabControl5.Name = "tabControl5";
            this.tabControl5.SelectedIndex = 0;
            this.tabControl5.Size = new System.Drawing.Size(498, 235);
            this.tabControl5.TabIndex = 33;
            // 
            // tabPage26
            // 
            this.tabPage26.BackColor = System.Drawing.Color.Gainsboro;
            this.tabPage26.Controls.Add(this.XfeedtextBox);
            this.tabPage26.Controls.Add(this.label107);
            this.tabPage26.Controls.Add(this.Xlabel);
            this.tabPage26.Controls.Add(this.Feedlabel);
            this.tabPage26.Controls.Add(this.feedtextBox);
            this.tabPage26.Controls.Add(this.button57);
            this.tabPage26.Controls.Add(this.button9);
            this.tabPage26.Controls.Add(this.feedratetextBox22);
            this.tabPage26.Controls.Add(this.ZlocationtextBox1);
            this.tabPage26.Controls.Add(this.label30);
            this.tabPage26.Controls.Add(this.textBox2);
            this.tabPage26.Controls.Add(this.label28);
            this.tabPage26.Location = new System.Drawing.Point(4, 22);
            this.tabPage26.Name = "tabPage26";
            this.tabPage26.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage26.Size = new System.Drawing.Size(490, 209);
            this.tabPage26.TabIndex = 0;
            this.tabPage26.Text = "Single Axis Feed";
            // 
            // XfeedtextBox
            // 
            this.XfeedtextBox.Location = new System.Drawing.Point(34, 58);
            this.XfeedtextBox.Name = "XfeedtextBox";
            this.XfeedtextBox.Size = new System.Drawing.Size(80, 20);
            this.XfeedtextBox.TabIndex = _maxNumberOfBlinks;
            // 
            // label107
            // 
            this.label107.AutoSize = true;
            this.label107.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label107.Location = new System.Drawing.Point(131, 3);
            this.label107.Name = "label107";
            this.label107.Size = new System.Drawing.Size(154, 24);
            this.label107.TabIndex = 32;
            this.label107.Text = "Single Axis Feed";
            // 
            // Xlabel
            // 
            this.Xlabel.AutoSize = true;
            this.Xlabel.Location = new System.Drawing.Point(26, 39);
            this.Xlabel.Name = "Xlabel";
            this.Xlabel.Size = new System.Drawing.Size(104, 13);
            this.Xlabel.TabIndex = 13;
            this.Xlabel.Text = "X position to Feed to";
            // 
            // Feedlabel
            // 
            this.Feedlabel.AutoSize = true;
            this.Feedlabel.Location = new System.Drawing.Point(35, 94);
            this.Feedlabel.Name = "Feedlabel";
            this.Feedlabel.Size = new System.Drawing.Size(60, 13);
            this.Feedlabel.TabIndex = 14;
            this.Feedlabel.Text = "Feed Rate ";
            // 
            // feedtextBox
            // 
            this.feedtextBox.Location = new System.Drawing.Point(34, 113);
            this.feedtextBox.Name = "feedtextBox";
            this.feedtextBox.Size = new System.Drawing.Size(80, 20);
            this.feedtextBox.TabIndex = 16;
            // 
            // button57
            // 
            this.button57.Location = new System.Drawing.Point(34, 146);
            this.button57.Name = "button57";
            this.button57.Size = new System.Drawing.Size(75, 23);
            this.button57.TabIndex = 17;
            this.button57.Text = "Feed X";
            this.button57.UseVisualStyleBackColor = true;
            this.button57.Click += new System.EventHandler(this.button57_Click);
            // 
            // button9
            // 
            this.button9.Location = new System.Drawing.Point(273, 146);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(75, 23);
            this.button9.TabIndex = 18;
            this.button9.Text = "Z Feed";
            this.button9.UseVisualStyleBackColor = true;
            this.button9.Click += new System.EventHandler(this.button9_Click);
            // 
            // feedratetextBox22
            // 
            this.feedratetextBox22.Location = new System.Drawing.Point(257, 104);
            this.feedratetextBox22.Name = "feedratetextBox22";
            this.feedratetextBox22.Size = new System.Drawing.Size(100, 20);
            this.feedratetextBox22.TabIndex = 21;
            // 
            // ZlocationtextBox1
            // 
            this.ZlocationtextBox1.Location = new System.Drawing.Point(257, 62);
            this.ZlocationtextBox1.Name = "ZlocationtextBox1";
            this.ZlocationtextBox1.Size = new System.Drawing.Size(100, 20);
            this.ZlocationtextBox1.TabIndex = 17;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(254, 87);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(57, 13);
            this.label30.TabIndex = 20;
            this.label30.Text = "Feed Rate";
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(385, 103);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(51, 20);
            this.textBox2.TabIndex = 31;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(245, 46);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(113, 13);
            this.label28.TabIndex = 19;
            this.label28.Text = "Z Position To Feed To";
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
            this.tabPage27.Controls.Add(this.button42);
            this.tabPage27.Controls.Add(this.label124);
            this.tabPage27.Controls.Add(this.textBox33);
            this.tabPage27.Controls.Add(this.textBox30);
            this.tabPage27.Controls.Add(this.label121);
            this.tabPage27.Location = new System.Drawing.Point(4, 22);
            this.tabPage27.Name = "tabPage27";
            this.tabPage27.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage27.Size = new System.Drawing.Size(490, 209);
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
            this.label128.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label128.Location = new System.Drawing.Point(166, 37);
            this.label128.Name = "label128";
            this.label128.Size = new System.Drawing.Size(235, 16);
            this.label128.TabIndex = _maxNumberOfBlinks;
            this.label128.Text = "This will input any box that has a value.";
            // 
            // label127
            // 
            this.label127.AutoSize = true;
            this.label127.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label127.Location = new System.Drawing.Point(171, 3);
            this.label127.Name = "label127";
            this.label127.Size = new System.Drawing.Size(166, 24);
            this.label127.TabIndex = 14;
            this.label127.Text = "Multiple Axis Feed";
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
            // textBox33
            // 
            this.textBox33.Location = new System.Drawing.Point(48, 140);
            this.textBox33.Name = "textBox33";
            this.textBox33.Size = new System.Drawing.Size(84, 20);
            this.textBox33.TabIndex = 6;
            // 
            // textBox30
            // 
            this.textBox30.Location = new System.Drawing.Point(48, 27);
            this.textBox30.Name = "textBox30";
            this.textBox30.Size = new System.Drawing.Size(84, 20);
            this.textBox30.TabIndex = 3;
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
            this.tabPage6.Controls.Add(this.label62);
            this.tabPage6.Controls.Add(this.button55);
            this.tabPage6.Controls.Add(this.button54);
            this.tabPage6.Controls.Add(this.label177);
            this.tabPage6.Controls.Add(this.label20);
            this.tabPage6.Controls.Add(this.button5);
            this.tabPage6.Controls.Add(this.ZraptextBox14);
            this.tabPage6.Controls.Add(this.xrapid);
            this.tabPage6.Controls.Add(this.label89);
            this.tabPage6.Controls.Add(this.XraptextBox);
            this.tabPage6.Controls.Add(this.Xraplabel);
            this.tabPage6.Location = new System.Drawing.Point(4, 22);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(507, 242);
            this.tabPage6.TabIndex = 1;
            this.tabPage6.Text = "Rapid X Z";
            this.tabPage6.Click += new System.EventHandler(this.tabPage6_Click);
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(325, 82);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(14, 13);
            this.label62.TabIndex = 41;
            this.label62.Text = "Z";
            // 
            // button55
            // 
            this.button55.Location = new System.Drawing.Point(357, 188);
            this.button55.Name = "button55";
            this.button55.Size = new System.Drawing.Size(75, 23);
            this.button55.TabIndex = 40;
            this.button55.Text = "Z 1.";
            this.button55.UseVisualStyleBackColor = true;
            this.button55.Click += new System.EventHandler(this.button55_Click);
            // 
            // button54
            // 
            this.button54.Location = new System.Drawing.Point(87, 188);
            this.button54.Name = "button54";
            this.button54.Size = new System.Drawing.Size(75, 23);
            this.button54.TabIndex = 39;
            this.button54.Text = "X10";
            this.button54.UseVisualStyleBackColor = true;
            this.button54.Click += new System.EventHandler(this.button54_Click);
            // 
            // label177
            // 
            this.label177.AutoSize = true;
            this.label177.Location = new System.Drawing.Point(61, 85);
            this.label177.Name = "label177";
            this.label177.Size = new System.Drawing.Size(14, 13);
            this.label177.TabIndex = 38;
            this.label177.Text = "X";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(354, 61);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(87, 13);
            this.label20.TabIndex = 21;
            this.label20.Text = "Z  Rapid position";
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(357, 113);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(84, 23);
            this.button5.TabIndex = 20;
            this.button5.Text = "Z Rapid";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // ZraptextBox14
            // 
            this.ZraptextBox14.Location = new System.Drawing.Point(345, 79);
            this.ZraptextBox14.Name = "ZraptextBox14";
            this.ZraptextBox14.Size = new System.Drawing.Size(100, 20);
            this.ZraptextBox14.TabIndex = 19;
            // 
            // xrapid
            // 
            this.xrapid.Location = new System.Drawing.Point(87, 105);
            this.xrapid.Name = "xrapid";
            this.xrapid.Size = new System.Drawing.Size(75, 23);
            this.xrapid.TabIndex = 19;
            this.xrapid.Text = "X Rapid";
            this.xrapid.UseVisualStyleBackColor = true;
            this.xrapid.Click += new System.EventHandler(this.xrapid_Click);
            // 
            // label89
            // 
            this.label89.AutoSize = true;
            this.label89.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label89.Location = new System.Drawing.Point(167, 16);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(116, 24);
            this.label89.TabIndex = 17;
            this.label89.Text = "Rapid Travel";
            // 
            // XraptextBox
            // 
            this.XraptextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.XraptextBox.Location = new System.Drawing.Point(81, 79);
            this.XraptextBox.Name = "XraptextBox";
            this.XraptextBox.Size = new System.Drawing.Size(85, 20);
            this.XraptextBox.TabIndex = _maxNumberOfBlinks;
            // 
            // Xraplabel
            // 
            this.Xraplabel.AutoSize = true;
            this.Xraplabel.Location = new System.Drawing.Point(61, 61);
            this.Xraplabel.Name = "Xraplabel";
            this.Xraplabel.Size = new System.Drawing.Size(108, 13);
            this.Xraplabel.TabIndex = 13;
            this.Xraplabel.Text = "X position to Rapid to";
            // 
            // tabPage9
            // 
            this.tabPage9.BackColor = System.Drawing.Color.Gainsboro;
            this.tabPage9.Controls.Add(this.label147);
            this.tabPage9.Controls.Add(this.label144);
            this.tabPage9.Controls.Add(this.groupBox4);
            this.tabPage9.Controls.Add(this.xhome);
            this.tabPage9.Controls.Add(this.zhome);
            this.tabPage9.Controls.Add(this.button16);
            this.tabPage9.Location = new System.Drawing.Point(4, 22);
            this.tabPage9.Name = "tabPage9";
            this.tabPage9.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage9.Size = new System.Drawing.Size(507, 242);
            this.tabPage9.TabIndex = 5;
            this.tabPage9.Text = "Home";
            // 
            // label147
            // 
            this.label147.AutoSize = true;
            this.label147.Location = new System.Drawing.Point(21, 100);
            this.label147.Name = "label147";
            this.label147.Size = new System.Drawing.Size(168, 39);
            this.label147.TabIndex = 31;
            this.label147.Text = "Make sure you have a G90\r\nafter the G91 to make sure the \r\nMachine is in absolute " +
    "positioning.";
            // 
            // label144
            // 
            this.label144.AutoSize = true;
            this.label144.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label144.Location = new System.Drawing.Point(176, 16);
            this.label144.Name = "label144";
            this.label144.Size = new System.Drawing.Size(140, 24);
            this.label144.TabIndex = 30;
            this.label144.Text = "Home Machine";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.nostopradioButton);
            this.groupBox4.Controls.Add(this.M00radioButton);
            this.groupBox4.Controls.Add(this.M01radioButton);
            this.groupBox4.Location = new System.Drawing.Point(373, 84);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(92, 90);
            this.groupBox4.TabIndex = 29;
            this.groupBox4.TabStop = false;
            // 
            // nostopradioButton
            // 
            this.nostopradioButton.AutoSize = true;
            this.nostopradioButton.Location = new System.Drawing.Point(23, 56);
            this.nostopradioButton.Name = "nostopradioButton";
            this.nostopradioButton.Size = new System.Drawing.Size(51, 17);
            this.nostopradioButton.TabIndex = 2;
            this.nostopradioButton.TabStop = true;
            this.nostopradioButton.Text = "None";
            this.nostopradioButton.UseVisualStyleBackColor = true;
            // 
            // M00radioButton
            // 
            this.M00radioButton.AutoSize = true;
            this.M00radioButton.Location = new System.Drawing.Point(23, 38);
            this.M00radioButton.Name = "M00radioButton";
            this.M00radioButton.Size = new System.Drawing.Size(46, 17);
            this.M00radioButton.TabIndex = 1;
            this.M00radioButton.TabStop = true;
            this.M00radioButton.Text = "M00";
            this.M00radioButton.UseVisualStyleBackColor = true;
            // 
            // M01radioButton
            // 
            this.M01radioButton.AutoSize = true;
            this.M01radioButton.Location = new System.Drawing.Point(22, 19);
            this.M01radioButton.Name = "M01radioButton";
            this.M01radioButton.Size = new System.Drawing.Size(46, 17);
            this.M01radioButton.TabIndex = 0;
            this.M01radioButton.TabStop = true;
            this.M01radioButton.Text = "M01";
            this.M01radioButton.UseVisualStyleBackColor = true;
            // 
            // xhome
            // 
            this.xhome.Location = new System.Drawing.Point(220, 81);
            this.xhome.Name = "xhome";
            this.xhome.Size = new System.Drawing.Size(87, 23);
            this.xhome.TabIndex = 26;
            this.xhome.Text = "Send X Home";
            this.xhome.UseVisualStyleBackColor = true;
            this.xhome.Click += new System.EventHandler(this.xhome_Click);
            // 
            // zhome
            // 
            this.zhome.Location = new System.Drawing.Point(220, 122);
            this.zhome.Name = "zhome";
            this.zhome.Size = new System.Drawing.Size(87, 23);
            this.zhome.TabIndex = 23;
            this.zhome.Text = "Send Z Home";
            this.zhome.UseVisualStyleBackColor = true;
            this.zhome.Click += new System.EventHandler(this.zhome_Click);
            // 
            // button16
            // 
            this.button16.Location = new System.Drawing.Point(208, 169);
            this.button16.Name = "button16";
            this.button16.Size = new System.Drawing.Size(118, 23);
            this.button16.TabIndex = 27;
            this.button16.Text = "Send X and Z Home";
            this.button16.UseVisualStyleBackColor = true;
            this.button16.Click += new System.EventHandler(this.button16_Click);
            // 
            // tabPage10
            // 
            this.tabPage10.BackColor = System.Drawing.Color.Gainsboro;
            this.tabPage10.Controls.Add(this.groupBox6);
            this.tabPage10.Controls.Add(this.label14);
            this.tabPage10.Controls.Add(this.textBox1);
            this.tabPage10.Controls.Add(this.label183);
            this.tabPage10.Controls.Add(this.label68);
            this.tabPage10.Controls.Add(this.SpindledirectiontextBox);
            this.tabPage10.Controls.Add(this.groupBox8);
            this.tabPage10.Controls.Add(this.label149);
            this.tabPage10.Controls.Add(this.Spindlesendbutton);
            this.tabPage10.Controls.Add(this.label65);
            this.tabPage10.Controls.Add(this.SpeedtextBox);
            this.tabPage10.Location = new System.Drawing.Point(4, 22);
            this.tabPage10.Name = "tabPage10";
            this.tabPage10.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage10.Size = new System.Drawing.Size(507, 242);
            this.tabPage10.TabIndex = 6;
            this.tabPage10.Text = "Spindle";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.G97radioButton);
            this.groupBox6.Controls.Add(this.G96radioButton);
            this.groupBox6.Location = new System.Drawing.Point(291, 113);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(172, 79);
            this.groupBox6.TabIndex = 20;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Surface speed or Constant RPM";
            // 
            // G97radioButton
            // 
            this.G97radioButton.AutoSize = true;
            this.G97radioButton.Location = new System.Drawing.Point(6, 54);
            this.G97radioButton.Name = "G97radioButton";
            this.G97radioButton.Size = new System.Drawing.Size(117, 17);
            this.G97radioButton.TabIndex = 1;
            this.G97radioButton.TabStop = true;
            this.G97radioButton.Text = "G97 Constant RPM";
            this.G97radioButton.UseVisualStyleBackColor = true;
            this.G97radioButton.CheckedChanged += new System.EventHandler(this.G97radioButton_CheckedChanged);
            // 
            // G96radioButton
            // 
            this.G96radioButton.AutoSize = true;
            this.G96radioButton.Location = new System.Drawing.Point(6, 31);
            this.G96radioButton.Name = "G96radioButton";
            this.G96radioButton.Size = new System.Drawing.Size(155, 17);
            this.G96radioButton.TabIndex = 0;
            this.G96radioButton.TabStop = true;
            this.G96radioButton.Text = "G96 Contant surface speed";
            this.G96radioButton.UseVisualStyleBackColor = true;
            this.G96radioButton.CheckedChanged += new System.EventHandler(this.G96radioButton_CheckedChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(103, 171);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(62, 13);
            this.label14.TabIndex = 19;
            this.label14.Text = "G96 or G97";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(182, 168);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(78, 20);
            this.textBox1.TabIndex = 18;
            // 
            // label183
            // 
            this.label183.AutoSize = true;
            this.label183.Location = new System.Drawing.Point(79, 212);
            this.label183.Name = "label183";
            this.label183.Size = new System.Drawing.Size(276, 13);
            this.label183.TabIndex = 17;
            this.label183.Text = "The #\'s Tab has a Surface Footage chart and calculater.";
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Location = new System.Drawing.Point(56, 79);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(115, 39);
            this.label68.TabIndex = 16;
            this.label68.Text = "Spindle Forward (M03)\r\n\r\nSpindle Reverse (M04)";
            // 
            // SpindledirectiontextBox
            // 
            this.SpindledirectiontextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.SpindledirectiontextBox.Location = new System.Drawing.Point(182, 89);
            this.SpindledirectiontextBox.Name = "SpindledirectiontextBox";
            this.SpindledirectiontextBox.Size = new System.Drawing.Size(78, 20);
            this.SpindledirectiontextBox.TabIndex = _maxNumberOfBlinks;
            this.SpindledirectiontextBox.Text = "M03";
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.spindlereverseradioButton);
            this.groupBox8.Controls.Add(this.spindleforwardradioButton);
            this.groupBox8.Location = new System.Drawing.Point(291, 38);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(159, 65);
            this.groupBox8.TabIndex = 14;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Spindle Direction";
            // 
            // spindlereverseradioButton
            // 
            this.spindlereverseradioButton.AutoSize = true;
            this.spindlereverseradioButton.Location = new System.Drawing.Point(16, 42);
            this.spindlereverseradioButton.Name = "spindlereverseradioButton";
            this.spindlereverseradioButton.Size = new System.Drawing.Size(133, 17);
            this.spindlereverseradioButton.TabIndex = 1;
            this.spindlereverseradioButton.TabStop = true;
            this.spindlereverseradioButton.Text = "Spindle Reverse (M04)";
            this.spindlereverseradioButton.UseVisualStyleBackColor = true;
            this.spindlereverseradioButton.CheckedChanged += new System.EventHandler(this.spindlereverseradioButton_CheckedChanged);
            // 
            // spindleforwardradioButton
            // 
            this.spindleforwardradioButton.AutoSize = true;
            this.spindleforwardradioButton.Location = new System.Drawing.Point(16, 20);
            this.spindleforwardradioButton.Name = "spindleforwardradioButton";
            this.spindleforwardradioButton.Size = new System.Drawing.Size(131, 17);
            this.spindleforwardradioButton.TabIndex = 0;
            this.spindleforwardradioButton.TabStop = true;
            this.spindleforwardradioButton.Text = "Spindle Forward (M03)";
            this.spindleforwardradioButton.UseVisualStyleBackColor = true;
            this.spindleforwardradioButton.CheckedChanged += new System.EventHandler(this.spindleforwardradioButton_CheckedChanged);
            // 
            // label149
            // 
            this.label149.AutoSize = true;
            this.label149.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label149.Location = new System.Drawing.Point(18, 14);
            this.label149.Name = "label149";
            this.label149.Size = new System.Drawing.Size(267, 25);
            this.label149.TabIndex = 13;
            this.label149.Text = "Spindle direction and RPM";
            // 
            // Spindlesendbutton
            // 
            this.Spindlesendbutton.Location = new System.Drawing.Point(398, 207);
            this.Spindlesendbutton.Name = "Spindlesendbutton";
            this.Spindlesendbutton.Size = new System.Drawing.Size(75, 23);
            this.Spindlesendbutton.TabIndex = 12;
            this.Spindlesendbutton.Text = "Send";
            this.Spindlesendbutton.UseVisualStyleBackColor = true;
            this.Spindlesendbutton.Click += new System.EventHandler(this.Spindlesendbutton_Click);
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Location = new System.Drawing.Point(56, 129);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(109, 13);
            this.label65.TabIndex = 11;
            this.label65.Text = "Spindle Speed (RPM)";
            // 
            // SpeedtextBox
            // 
            this.SpeedtextBox.Location = new System.Drawing.Point(182, 124);
            this.SpeedtextBox.Name = "SpeedtextBox";
            this.SpeedtextBox.Size = new System.Drawing.Size(78, 20);
            this.SpeedtextBox.TabIndex = 10;
            // 
            // tabPage25
            // 
            this.tabPage25.BackColor = System.Drawing.Color.Gainsboro;
            this.tabPage25.Controls.Add(this.label95);
            this.tabPage25.Controls.Add(this.leavestocktextBox);
            this.tabPage25.Controls.Add(this.tooldescriptionlabel);
            this.tabPage25.Controls.Add(this.toollabel);
            this.tabPage25.Controls.Add(this.panel4);
            this.tabPage25.Controls.Add(this.groupBox12);
            this.tabPage25.Controls.Add(this.label96);
            this.tabPage25.Controls.Add(this.label98);
            this.tabPage25.Controls.Add(this.label82);
            this.tabPage25.Controls.Add(this.textBox26);
            this.tabPage25.Controls.Add(this.selectpatterncomboBox);
            this.tabPage25.Controls.Add(this.button14);
            this.tabPage25.Controls.Add(this.anglefeedtextBox);
            this.tabPage25.Controls.Add(this.anglefeedlabel);
            this.tabPage25.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.tabPage25.Location = new System.Drawing.Point(4, 22);
            this.tabPage25.Name = "tabPage25";
            this.tabPage25.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage25.Size = new System.Drawing.Size(507, 242);
            this.tabPage25.TabIndex = 7;
            this.tabPage25.Text = "Dimensional";
            // 
            // label95
            // 
            this.label95.AutoSize = true;
            this.label95.Location = new System.Drawing.Point(8, 191);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(97, _maxNumberOfBlinks);
            this.label95.TabIndex = 130;
            this.label95.Text = "Leave Stock in X";
            // 
            // leavestocktextBox
            // 
            this.leavestocktextBox.Location = new System.Drawing.Point(111, 188);
            this.leavestocktextBox.Name = "leavestocktextBox";
            this.leavestocktextBox.Size = new System.Drawing.Size(61, 21);
            this.leavestocktextBox.TabIndex = 129;
            // 
            // tooldescriptionlabel
            // 
            this.tooldescriptionlabel.AutoSize = true;
            this.tooldescriptionlabel.Location = new System.Drawing.Point(257, 65);
            this.tooldescriptionlabel.Name = "tooldescriptionlabel";
            this.tooldescriptionlabel.Size = new System.Drawing.Size(94, _maxNumberOfBlinks);
            this.tooldescriptionlabel.TabIndex = 43;
            this.tooldescriptionlabel.Text = "Tool description";
            // 
            // toollabel
            // 
            this.toollabel.AutoSize = true;
            this.toollabel.Location = new System.Drawing.Point(232, 40);
            this.toollabel.Name = "toollabel";
            this.toollabel.Size = new System.Drawing.Size(168, _maxNumberOfBlinks);
            this.toollabel.TabIndex = 42;
            this.toollabel.Text = "You have to choose a tool first";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.textBox22);
            this.panel4.Controls.Add(this.label79);
            this.panel4.Controls.Add(this.textBox23);
            this.panel4.Controls.Add(this.label97);
            this.panel4.Controls.Add(this.label80);
            this.panel4.Controls.Add(this.textBox27);
            this.panel4.Controls.Add(this.textBox24);
            this.panel4.Controls.Add(this.label81);
            this.panel4.Location = new System.Drawing.Point(14, 6);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(212, 145);
            this.panel4.TabIndex = 41;
            // 
            // textBox22
            // 
            this.textBox22.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBox22.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.textBox22.Location = new System.Drawing.Point(97, 13);
            this.textBox22.Name = "textBox22";
            this.textBox22.Size = new System.Drawing.Size(96, 21);
            this.textBox22.TabIndex = 1;
            // 
            // label79
            // 
            this.label79.AutoSize = true;
            this.label79.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label79.Location = new System.Drawing.Point(27, 16);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(64, 16);
            this.label79.TabIndex = 4;
            this.label79.Text = "X rapid to";
            // 
            // textBox23
            // 
            this.textBox23.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBox23.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.textBox23.Location = new System.Drawing.Point(97, 46);
            this.textBox23.Name = "textBox23";
            this.textBox23.Size = new System.Drawing.Size(96, 21);
            this.textBox23.TabIndex = 2;
            // 
            // label97
            // 
            this.label97.AutoSize = true;
            this.label97.Location = new System.Drawing.Point(16, 112);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(74, _maxNumberOfBlinks);
            this.label97.TabIndex = 38;
            this.label97.Text = "Depth of Cut";
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            this.label80.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label80.Location = new System.Drawing.Point(26, 49);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(64, 16);
            this.label80.TabIndex = 5;
            this.label80.Text = "Z rapid to";
            // 
            // textBox27
            // 
            this.textBox27.Location = new System.Drawing.Point(97, 109);
            this.textBox27.Name = "textBox27";
            this.textBox27.Size = new System.Drawing.Size(96, 21);
            this.textBox27.TabIndex = 36;
            // 
            // textBox24
            // 
            this.textBox24.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBox24.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.textBox24.Location = new System.Drawing.Point(97, 78);
            this.textBox24.Name = "textBox24";
            this.textBox24.Size = new System.Drawing.Size(96, 21);
            this.textBox24.TabIndex = 3;
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label81.Location = new System.Drawing.Point(2, 81);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(92, 16);
            this.label81.TabIndex = 6;
            this.label81.Text = "retract amount";
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.radioButton9);
            this.groupBox12.Controls.Add(this.radioButton4);
            this.groupBox12.Controls.Add(this.radioButton3);
            this.groupBox12.Location = new System.Drawing.Point(252, 137);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(236, 95);
            this.groupBox12.TabIndex = 40;
            this.groupBox12.TabStop = false;
            // 
            // radioButton9
            // 
            this.radioButton9.AutoSize = true;
            this.radioButton9.Location = new System.Drawing.Point(6, 40);
            this.radioButton9.Name = "radioButton9";
            this.radioButton9.Size = new System.Drawing.Size(168, 19);
            this.radioButton9.TabIndex = 2;
            this.radioButton9.TabStop = true;
            this.radioButton9.Text = "Finish Canned cycle (G70)";
            this.radioButton9.UseVisualStyleBackColor = true;
            this.radioButton9.CheckedChanged += new System.EventHandler(this.radioButton9_CheckedChanged_1);
            // 
            // radioButton4
            // 
            this.radioButton4.AutoSize = true;
            this.radioButton4.Location = new System.Drawing.Point(6, 65);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new System.Drawing.Size(117, 19);
            this.radioButton4.TabIndex = 1;
            this.radioButton4.TabStop = true;
            this.radioButton4.Text = "Cut Pattern Once";
            this.radioButton4.UseVisualStyleBackColor = true;
            this.radioButton4.CheckedChanged += new System.EventHandler(this.radioButton4_CheckedChanged);
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.Location = new System.Drawing.Point(6, 14);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(172, 19);
            this.radioButton3.TabIndex = 0;
            this.radioButton3.TabStop = true;
            this.radioButton3.Text = "Rough Canned cycle (G71)";
            this.radioButton3.UseVisualStyleBackColor = true;
            this.radioButton3.CheckedChanged += new System.EventHandler(this.radioButton3_CheckedChanged);
            // 
            // label96
            // 
            this.label96.AutoSize = true;
            this.label96.Location = new System.Drawing.Point(8, 163);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(94, _maxNumberOfBlinks);
            this.label96.TabIndex = 37;
            this.label96.Text = "Leave stock in Z";
            // 
            // label98
            // 
            this.label98.AutoSize = true;
            this.label98.Location = new System.Drawing.Point(249, 90);
            this.label98.Name = "label98";
            this.label98.Size = new System.Drawing.Size(91, _maxNumberOfBlinks);
            this.label98.TabIndex = 39;
            this.label98.Text = "Choose Pattern";
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label82.Location = new System.Drawing.Point(248, 3);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(228, 24);
            this.label82.TabIndex = 34;
            this.label82.Text = "Lathe Dimensional Pattern";
            // 
            // textBox26
            // 
            this.textBox26.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.textBox26.Location = new System.Drawing.Point(111, 160);
            this.textBox26.Name = "textBox26";
            this.textBox26.Size = new System.Drawing.Size(61, 21);
            this.textBox26.TabIndex = 35;
            // 
            // selectpatterncomboBox
            // 
            this.selectpatterncomboBox.FormattingEnabled = true;
            this.selectpatterncomboBox.Location = new System.Drawing.Point(252, 108);
            this.selectpatterncomboBox.Name = "selectpatterncomboBox";
            this.selectpatterncomboBox.Size = new System.Drawing.Size(115, 23);
            this.selectpatterncomboBox.TabIndex = 7;
            // 
            // button14
            // 
            this.button14.Location = new System.Drawing.Point(404, 108);
            this.button14.Name = "button14";
            this.button14.Size = new System.Drawing.Size(84, 23);
            this.button14.TabIndex = 0;
            this.button14.Text = "Turn Pattern";
            this.button14.UseVisualStyleBackColor = true;
            this.button14.Click += new System.EventHandler(this.button14_Click_1);
            // 
            // anglefeedtextBox
            // 
            this.anglefeedtextBox.Location = new System.Drawing.Point(111, 215);
            this.anglefeedtextBox.Name = "anglefeedtextBox";
            this.anglefeedtextBox.Size = new System.Drawing.Size(39, 21);
            this.anglefeedtextBox.TabIndex = 127;
            // 
            // anglefeedlabel
            // 
            this.anglefeedlabel.AutoSize = true;
            this.anglefeedlabel.Location = new System.Drawing.Point(47, 218);
            this.anglefeedlabel.Name = "anglefeedlabel";
            this.anglefeedlabel.Size = new System.Drawing.Size(61, _maxNumberOfBlinks);
            this.anglefeedlabel.TabIndex = 128;
            this.anglefeedlabel.Text = "FeedRate";
            // 
            // tabPage28
            // 
            this.tabPage28.BackColor = System.Drawing.Color.Gainsboro;
            this.tabPage28.Controls.Add(this.label148);
            this.tabPage28.Controls.Add(this.label146);
            this.tabPage28.Controls.Add(this.groupBox23);
            this.tabPage28.Controls.Add(this.button51);
            this.tabPage28.Location = new System.Drawing.Point(4, 22);
            this.tabPage28.Name = "tabPage28";
            this.tabPage28.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage28.Size = new System.Drawing.Size(507, 242);
            this.tabPage28.TabIndex = 8;
            this.tabPage28.Text = "End";
            // 
            // label148
            // 
            this.label148.AutoSize = true;
            this.label148.Location = new System.Drawing.Point(101, 50);
            this.label148.Name = "label148";
            this.label148.Size = new System.Drawing.Size(217, 26);
            this.label148.TabIndex = 3;
            this.label148.Text = "Choose Stop then click the end button.\r\nThe processor file will determine M02 or" +
    " M30";
            // 
            // label146
            // 
            this.label146.AutoSize = true;
            this.label146.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label146.Location = new System.Drawing.Point(145, _maxNumberOfBlinks);
            this.label146.Name = "label146";
            this.label146.Size = new System.Drawing.Size(122, 24);
            this.label146.TabIndex = 2;
            this.label146.Text = "End Program";
            // 
            // groupBox23
            // 
            this.groupBox23.Controls.Add(this.endm05radioButton);
            this.groupBox23.Controls.Add(this.endnostopradioButton);
            this.groupBox23.Controls.Add(this.endm01radioButton);
            this.groupBox23.Controls.Add(this.endm00radioButton);
            this.groupBox23.Location = new System.Drawing.Point(94, 93);
            this.groupBox23.Name = "groupBox23";
            this.groupBox23.Size = new System.Drawing.Size(178, 129);
            this.groupBox23.TabIndex = 1;
            this.groupBox23.TabStop = false;
            this.groupBox23.Text = "Stop";
            // 
            // endm05radioButton
            // 
            this.endm05radioButton.AutoSize = true;
            this.endm05radioButton.Location = new System.Drawing.Point(10, 19);
            this.endm05radioButton.Name = "endm05radioButton";
            this.endm05radioButton.Size = new System.Drawing.Size(118, 17);
            this.endm05radioButton.TabIndex = 3;
            this.endm05radioButton.TabStop = true;
            this.endm05radioButton.Text = "Spindle Stop ( M05)";
            this.endm05radioButton.UseVisualStyleBackColor = true;
            // 
            // endnostopradioButton
            // 
            this.endnostopradioButton.AutoSize = true;
            this.endnostopradioButton.Location = new System.Drawing.Point(10, 98);
            this.endnostopradioButton.Name = "endnostopradioButton";
            this.endnostopradioButton.Size = new System.Drawing.Size(64, 17);
            this.endnostopradioButton.TabIndex = 2;
            this.endnostopradioButton.TabStop = true;
            this.endnostopradioButton.Text = "No Stop";
            this.endnostopradioButton.UseVisualStyleBackColor = true;
            // 
            // endm01radioButton
            // 
            this.endm01radioButton.AutoSize = true;
            this.endm01radioButton.Location = new System.Drawing.Point(10, 42);
            this.endm01radioButton.Name = "endm01radioButton";
            this.endm01radioButton.Size = new System.Drawing.Size(119, 17);
            this.endm01radioButton.TabIndex = 1;
            this.endm01radioButton.TabStop = true;
            this.endm01radioButton.Text = "Optional Stop (M01)";
            this.endm01radioButton.UseVisualStyleBackColor = true;
            this.endm01radioButton.CheckedChanged += new System.EventHandler(this.radioButton9_CheckedChanged);
            // 
            // endm00radioButton
            // 
            this.endm00radioButton.AutoSize = true;
            this.endm00radioButton.Location = new System.Drawing.Point(10, 70);
            this.endm00radioButton.Name = "endm00radioButton";
            this.endm00radioButton.Size = new System.Drawing.Size(139, 17);
            this.endm00radioButton.TabIndex = 0;
            this.endm00radioButton.TabStop = true;
            this.endm00radioButton.Text = "Programmed Stop (M00)";
            this.endm00radioButton.UseVisualStyleBackColor = true;
            // 
            // button51
            // 
            this.button51.Location = new System.Drawing.Point(292, 141);
            this.button51.Name = "button51";
            this.button51.Size = new System.Drawing.Size(75, 23);
            this.button51.TabIndex = 0;
            this.button51.Text = "End Program";
            this.button51.UseVisualStyleBackColor = true;
            this.button51.Click += new System.EventHandler(this.button51_Click);
            // 
            // tabControl3
            // 
            this.tabControl3.Controls.Add(this.tabPage12);
            this.tabControl3.Controls.Add(this.tabPage11);
            this.tabControl3.Controls.Add(this.tabPage13);
            this.tabControl3.Controls.Add(this.tabPage16);
            this.tabControl3.Controls.Add(this.tabPage17);
            this.tabControl3.Controls.Add(this.tabPage20);
            this.tabControl3.Controls.Add(this.tabPage7);
            this.tabControl3.Location = new System.Drawing.Point(0, 266);
            this.tabControl3.Name = "tabControl3";
            this.tabControl3.SelectedIndex = 0;
            this.tabControl3.Size = new System.Drawing.Size(511, 405);
            this.tabControl3.TabIndex = 2;
            // 
            // tabPage12
            // 
            this.tabPage12.BackColor = System.Drawing.Color.Gainsboro;
            this.tabPage12.Controls.Add(this.groupBox9);
            this.tabPage12.Controls.Add(this.label160);
            this.tabPage12.Controls.Add(this.label92);
            this.tabPage12.Controls.Add(this.label155);
            this.tabPage12.Controls.Add(this.label145);
            this.tabPage12.Controls.Add(this.label143);
            this.tabPage12.Controls.Add(this.ztotextBox);
            this.tabPage12.Controls.Add(this.gearchangetextBox);
            this.tabPage12.Controls.Add(this.nocoolantradioButton);
            this.tabPage12.Controls.Add(this.M08radioButton);
            this.tabPage12.Controls.Add(this.groupBox16);
            this.tabPage12.Controls.Add(this.label142);
            this.tabPage12.Controls.Add(this.groupBox15);
            this.tabPage12.Controls.Add(this.textBox43);
            this.tabPage12.Controls.Add(this.label64);
            this.tabPage12.Controls.Add(this.label126);
            this.tabPage12.Controls.Add(this.toolnumbertextBox);
            this.tabPage12.Controls.Add(this.button13);
            this.tabPage12.Controls.Add(this.label63);
            this.tabPage12.Controls.Add(this.label209);
            this.tabPage12.Controls.Add(this.TooldesciptiontextBox);
            this.tabPage12.Controls.Add(this.groupBox21);
            this.tabPage12.Controls.Add(this.label141);
            this.tabPage12.Controls.Add(this.StextBox);
            this.tabPage12.Controls.Add(this.label61);
            this.tabPage12.Controls.Add(this.label104);
            this.tabPage12.Controls.Add(this.label60);
            this.tabPage12.Controls.Add(this.label102);
            this.tabPage12.Controls.Add(this.moptextBox);
            this.tabPage12.Controls.Add(this.mdtextBox);
            this.tabPage12.Controls.Add(this.offsettextBox);
            this.tabPage12.Controls.Add(this.stoptextBox);
            this.tabPage12.Controls.Add(this.spindleontextBox);
            this.tabPage12.Controls.Add(this.label172);
            this.tabPage12.Controls.Add(this.label175);
            this.tabPage12.Controls.Add(this.groupBox17);
            this.tabPage12.Controls.Add(this.label173);
            this.tabPage12.Location = new System.Drawing.Point(4, 22);
            this.tabPage12.Name = "tabPage12";
            this.tabPage12.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage12.Size = new System.Drawing.Size(503, 379);
            this.tabPage12.TabIndex = 11;
            this.tabPage12.Text = "Tool";
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.label167);
            this.groupBox9.Controls.Add(this.zplusradioButton);
            this.groupBox9.Controls.Add(this.zminusradioButton);
            this.groupBox9.Location = new System.Drawing.Point(143, 262);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(334, 90);
            this.groupBox9.TabIndex = 75;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Which side of tool is Zero";
            // 
            // zplusradioButton
            // 
            this.zplusradioButton.AutoSize = true;
            this.zplusradioButton.Location = new System.Drawing.Point(171, 19);
            this.zplusradioButton.Name = "zplusradioButton";
            this.zplusradioButton.Size = new System.Drawing.Size(161, 17);
            this.zplusradioButton.TabIndex = 1;
            this.zplusradioButton.TabStop = true;
            this.zplusradioButton.Text = "zero set away from chuck  >I";
            this.zplusradioButton.UseVisualStyleBackColor = true;
            // 
            // zminusradioButton
            // 
            this.zminusradioButton.AutoSize = true;
            this.zminusradioButton.Location = new System.Drawing.Point(14, 19);
            this.zminusradioButton.Name = "zminusradioButton";
            this.zminusradioButton.Size = new System.Drawing.Size(147, 17);
            this.zminusradioButton.TabIndex = 0;
            this.zminusradioButton.TabStop = true;
            this.zminusradioButton.Text = "zero set towards chuck I<";
            this.zminusradioButton.UseVisualStyleBackColor = true;
            // 
            // label160
            // 
            this.label160.AutoSize = true;
            this.label160.Location = new System.Drawing.Point(156, 73);
            this.label160.Name = "label160";
            this.label160.Size = new System.Drawing.Size(10, 13);
            this.label160.TabIndex = 74;
            this.label160.Text = ")";
            // 
            // label92
            // 
            this.label92.AutoSize = true;
            this.label92.Location = new System.Drawing.Point(155, 46);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(10, 13);
            this.label92.TabIndex = 73;
            this.label92.Text = ")";
            // 
            // label155
            // 
            this.label155.AutoSize = true;
            this.label155.Location = new System.Drawing.Point(140, 225);
            this.label155.Name = "label155";
            this.label155.Size = new System.Drawing.Size(14, 13);
            this.label155.TabIndex = 72;
            this.label155.Text = "S";
            // 
            // label145
            // 
            this.label145.AutoSize = true;
            this.label145.Location = new System.Drawing.Point(287, 152);
            this.label145.Name = "label145";
            this.label145.Size = new System.Drawing.Size(70, 13);
            this.label145.TabIndex = 71;
            this.label145.Text = "Gear Change";
            // 
            // label143
            // 
            this.label143.AutoSize = true;
            this.label143.Location = new System.Drawing.Point(198, 152);
            this.label143.Name = "label143";
            this.label143.Size = new System.Drawing.Size(16, 13);
            this.label143.TabIndex = 70;
            this.label143.Text = "M";
            // 
            // ztotextBox
            // 
            this.ztotextBox.Location = new System.Drawing.Point(37, 343);
            this.ztotextBox.Name = "ztotextBox";
            this.ztotextBox.Size = new System.Drawing.Size(51, 20);
            this.ztotextBox.TabIndex = 69;
            this.ztotextBox.Text = "not visible";
            this.ztotextBox.Visible = false;
            // 
            // gearchangetextBox
            // 
            this.gearchangetextBox.Location = new System.Drawing.Point(218, 149);
            this.gearchangetextBox.Name = "gearchangetextBox";
            this.gearchangetextBox.Size = new System.Drawing.Size(63, 20);
            this.gearchangetextBox.TabIndex = 68;
            // 
            // nocoolantradioButton
            // 
            this.nocoolantradioButton.AutoSize = true;
            this.nocoolantradioButton.Location = new System.Drawing.Point(217, 118);
            this.nocoolantradioButton.Name = "nocoolantradioButton";
            this.nocoolantradioButton.Size = new System.Drawing.Size(77, 17);
            this.nocoolantradioButton.TabIndex = 67;
            this.nocoolantradioButton.TabStop = true;
            this.nocoolantradioButton.Text = "No coolant";
            this.nocoolantradioButton.UseVisualStyleBackColor = true;
            // 
            // M08radioButton
            // 
            this.M08radioButton.AutoSize = true;
            this.M08radioButton.Location = new System.Drawing.Point(217, 96);
            this.M08radioButton.Name = "M08radioButton";
            this.M08radioButton.Size = new System.Drawing.Size(76, 17);
            this.M08radioButton.TabIndex = 66;
            this.M08radioButton.TabStop = true;
            this.M08radioButton.Text = "Coolant on";
            this.M08radioButton.UseVisualStyleBackColor = true;
            // 
            // groupBox16
            // 
            this.groupBox16.Controls.Add(this.radioButton14);
            this.groupBox16.Controls.Add(this.radioButton15);
            this.groupBox16.Controls.Add(this.startM38radioButton);
            this.groupBox16.Controls.Add(this.startM39radioButton);
            this.groupBox16.Controls.Add(this.startM40radioButton);
        }
    }
}
