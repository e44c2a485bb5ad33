namespace CNCCodeShooter3_751
{
    public partial class millshooter
    {
       private void InitializeComponentPart3()
        {
            this.label163.Location = new System.Drawing.Point(19, 41);
            this.label163.Name = "label163";
            this.label163.Size = new System.Drawing.Size(39, 13);
            this.label163.TabIndex = 4;
            this.label163.Text = "X Start";
            // 
            // textxtextBox
            // 
            this.textxtextBox.Location = new System.Drawing.Point(65, 38);
            this.textxtextBox.Name = "textxtextBox";
            this.textxtextBox.Size = new System.Drawing.Size(70, 20);
            this.textxtextBox.TabIndex = 3;
            this.textxtextBox.Text = "2";
            // 
            // textytextBox
            // 
            this.textytextBox.Location = new System.Drawing.Point(65, 100);
            this.textytextBox.Name = "textytextBox";
            this.textytextBox.Size = new System.Drawing.Size(70, 20);
            this.textytextBox.TabIndex = 2;
            this.textytextBox.Text = "2";
            // 
            // texttextBox
            // 
            this.texttextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.texttextBox.Location = new System.Drawing.Point(16, 211);
            this.texttextBox.Name = "texttextBox";
            this.texttextBox.Size = new System.Drawing.Size(198, 20);
            this.texttextBox.TabIndex = 1;
            this.texttextBox.Text = "TRTRTR";
            // 
            // tabPage10
            // 
            this.tabPage10.BackColor = System.Drawing.Color.Gainsboro;
            this.tabPage10.Controls.Add(this.label193);
            this.tabPage10.Controls.Add(this.whometextBox);
            this.tabPage10.Controls.Add(this.wlabel);
            this.tabPage10.Controls.Add(this.yhometextBox);
            this.tabPage10.Controls.Add(this.label48);
            this.tabPage10.Controls.Add(this.haswcomboBox);
            this.tabPage10.Controls.Add(this.g98comboBox);
            this.tabPage10.Controls.Add(this.stopbitscomboBox);
            this.tabPage10.Controls.Add(this.databitscomboBox);
            this.tabPage10.Controls.Add(this.BaudRateComboBox);
            this.tabPage10.Controls.Add(this.paritycomboBox);
            this.tabPage10.Controls.Add(this.handshakecomboBox);
            this.tabPage10.Controls.Add(this.label218);
            this.tabPage10.Controls.Add(this.zhometextBox);
            this.tabPage10.Controls.Add(this.eorftextBox);
            this.tabPage10.Controls.Add(this.label210);
            this.tabPage10.Controls.Add(this.label185);
            this.tabPage10.Controls.Add(this.machinelabel);
            this.tabPage10.Controls.Add(this.button5);
            this.tabPage10.Controls.Add(this.label183);
            this.tabPage10.Controls.Add(this.button7);
            this.tabPage10.Controls.Add(this.label182);
            this.tabPage10.Controls.Add(this.label181);
            this.tabPage10.Controls.Add(this.label180);
            this.tabPage10.Controls.Add(this.label179);
            this.tabPage10.Controls.Add(this.label178);
            this.tabPage10.Controls.Add(this.label177);
            this.tabPage10.Controls.Add(this.label175);
            this.tabPage10.Controls.Add(this.label37);
            this.tabPage10.Controls.Add(this.endcodetextBox);
            this.tabPage10.Controls.Add(this.homepositiontextBox);
            this.tabPage10.Controls.Add(this.workshifttextBox);
            this.tabPage10.Controls.Add(this.comboBox1);
            this.tabPage10.Controls.Add(this.button11);
            this.tabPage10.Controls.Add(this.textBox2);
            this.tabPage10.Location = new System.Drawing.Point(4, 22);
            this.tabPage10.Name = "tabPage10";
            this.tabPage10.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage10.Size = new System.Drawing.Size(524, 237);
            this.tabPage10.TabIndex = 12;
            this.tabPage10.Text = "Set";
            // 
            // label193
            // 
            this.label193.AutoSize = true;
            this.label193.Location = new System.Drawing.Point(373, 87);
            this.label193.Name = "label193";
            this.label193.Size = new System.Drawing.Size(129, 26);
            this.label193.TabIndex = 113;
            this.label193.Text = "Save files to root directory\r\nof CNCCodeShooter";
            // 
            // whometextBox
            // 
            this.whometextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.whometextBox.Location = new System.Drawing.Point(99, 104);
            this.whometextBox.Name = "whometextBox";
            this.whometextBox.Size = new System.Drawing.Size(77, 20);
            this.whometextBox.TabIndex = 112;
            this.whometextBox.Text = "G28 W0";
            // 
            // wlabel
            // 
            this.wlabel.AutoSize = true;
            this.wlabel.Location = new System.Drawing.Point(12, 108);
            this.wlabel.Name = "wlabel";
            this.wlabel.Size = new System.Drawing.Size(88, 13);
            this.wlabel.TabIndex = 111;
            this.wlabel.Text = "W Home position";
            // 
            // yhometextBox
            // 
            this.yhometextBox.Location = new System.Drawing.Point(99, 78);
            this.yhometextBox.Name = "yhometextBox";
            this.yhometextBox.Size = new System.Drawing.Size(77, 20);
            this.yhometextBox.TabIndex = 76;
            this.yhometextBox.Text = "G28 Y0";
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(9, 81);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(84, 13);
            this.label48.TabIndex = 75;
            this.label48.Text = "Y Home position";
            // 
            // haswcomboBox
            // 
            this.haswcomboBox.FormattingEnabled = true;
            this.haswcomboBox.Location = new System.Drawing.Point(99, 213);
            this.haswcomboBox.Name = "haswcomboBox";
            this.haswcomboBox.Size = new System.Drawing.Size(88, 21);
            this.haswcomboBox.TabIndex = 74;
            // 
            // g98comboBox
            // 
            this.g98comboBox.FormattingEnabled = true;
            this.g98comboBox.Location = new System.Drawing.Point(99, 180);
            this.g98comboBox.Name = "g98comboBox";
            this.g98comboBox.Size = new System.Drawing.Size(60, 21);
            this.g98comboBox.TabIndex = 73;
            // 
            // stopbitscomboBox
            // 
            this.stopbitscomboBox.FormattingEnabled = true;
            this.stopbitscomboBox.Location = new System.Drawing.Point(264, 116);
            this.stopbitscomboBox.Name = "stopbitscomboBox";
            this.stopbitscomboBox.Size = new System.Drawing.Size(74, 21);
            this.stopbitscomboBox.TabIndex = 72;
            // 
            // databitscomboBox
            // 
            this.databitscomboBox.FormattingEnabled = true;
            this.databitscomboBox.Location = new System.Drawing.Point(264, 84);
            this.databitscomboBox.Name = "databitscomboBox";
            this.databitscomboBox.Size = new System.Drawing.Size(86, 21);
            this.databitscomboBox.TabIndex = 71;
            // 
            // BaudRateComboBox
            // 
            this.BaudRateComboBox.FormattingEnabled = true;
            this.BaudRateComboBox.Location = new System.Drawing.Point(264, 25);
            this.BaudRateComboBox.Name = "BaudRateComboBox";
            this.BaudRateComboBox.Size = new System.Drawing.Size(86, 21);
            this.BaudRateComboBox.TabIndex = 70;
            // 
            // paritycomboBox
            // 
            this.paritycomboBox.FormattingEnabled = true;
            this.paritycomboBox.Location = new System.Drawing.Point(264, 53);
            this.paritycomboBox.Name = "paritycomboBox";
            this.paritycomboBox.Size = new System.Drawing.Size(86, 21);
            this.paritycomboBox.TabIndex = 69;
            // 
            // handshakecomboBox
            // 
            this.handshakecomboBox.FormattingEnabled = true;
            this.handshakecomboBox.Location = new System.Drawing.Point(264, 148);
            this.handshakecomboBox.Name = "handshakecomboBox";
            this.handshakecomboBox.Size = new System.Drawing.Size(86, 21);
            this.handshakecomboBox.TabIndex = 68;
            // 
            // label218
            // 
            this.label218.AutoSize = true;
            this.label218.Location = new System.Drawing.Point(15, 131);
            this.label218.Name = "label218";
            this.label218.Size = new System.Drawing.Size(82, 13);
            this.label218.TabIndex = 67;
            this.label218.Text = "Z home position";
            // 
            // zhometextBox
            // 
            this.zhometextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.zhometextBox.Location = new System.Drawing.Point(99, 128);
            this.zhometextBox.Name = "zhometextBox";
            this.zhometextBox.Size = new System.Drawing.Size(77, 20);
            this.zhometextBox.TabIndex = 66;
            this.zhometextBox.Text = "G28 Z0";
            // 
            // eorftextBox
            // 
            this.eorftextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.eorftextBox.Location = new System.Drawing.Point(101, 154);
            this.eorftextBox.Name = "eorftextBox";
            this.eorftextBox.Size = new System.Drawing.Size(36, 20);
            this.eorftextBox.TabIndex = 64;
            this.eorftextBox.Text = "F";
            // 
            // label210
            // 
            this.label210.AutoSize = true;
            this.label210.Location = new System.Drawing.Point(64, 184);
            this.label210.Name = "label210";
            this.label210.Size = new System.Drawing.Size(27, 13);
            this.label210.TabIndex = 63;
            this.label210.Text = "G98";
            // 
            // label185
            // 
            this.label185.AutoSize = true;
            this.label185.Location = new System.Drawing.Point(52, 157);
            this.label185.Name = "label185";
            this.label185.Size = new System.Drawing.Size(35, 13);
            this.label185.TabIndex = 62;
            this.label185.Text = "E or F";
            // 
            // machinelabel
            // 
            this.machinelabel.AutoSize = true;
            this.machinelabel.Location = new System.Drawing.Point(10, 4);
            this.machinelabel.Name = "machinelabel";
            this.machinelabel.Size = new System.Drawing.Size(67, 13);
            this.machinelabel.TabIndex = 61;
            this.machinelabel.Text = "Machine File";
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(388, 171);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(114, 23);
            this.button5.TabIndex = 60;
            this.button5.Text = "Open machine file";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click_1);
            // 
            // label183
            // 
            this.label183.AutoSize = true;
            this.label183.Location = new System.Drawing.Point(194, 155);
            this.label183.Name = "label183";
            this.label183.Size = new System.Drawing.Size(64, 13);
            this.label183.TabIndex = 59;
            this.label183.Text = "Flow control";
            // 
            // button7
            // 
            this.button7.Location = new System.Drawing.Point(386, 117);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(103, 23);
            this.button7.TabIndex = 58;
            this.button7.Text = "Make New File";
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // label182
            // 
            this.label182.AutoSize = true;
            this.label182.Location = new System.Drawing.Point(35, 29);
            this.label182.Name = "label182";
            this.label182.Size = new System.Drawing.Size(52, 13);
            this.label182.TabIndex = 57;
            this.label182.Text = "Workshift";
            // 
            // label181
            // 
            this.label181.AutoSize = true;
            this.label181.Location = new System.Drawing.Point(12, 55);
            this.label181.Name = "label181";
            this.label181.Size = new System.Drawing.Size(85, 13);
            this.label181.TabIndex = 56;
            this.label181.Text = "X Home Position";
            // 
            // label180
            // 
            this.label180.AutoSize = true;
            this.label180.Location = new System.Drawing.Point(35, 218);
            this.label180.Name = "label180";
            this.label180.Size = new System.Drawing.Size(62, 13);
            this.label180.TabIndex = 55;
            this.label180.Text = "Has W Axis";
            // 
            // label179
            // 
            this.label179.AutoSize = true;
            this.label179.Location = new System.Drawing.Point(194, 218);
            this.label179.Name = "label179";
            this.label179.Size = new System.Drawing.Size(53, 13);
            this.label179.TabIndex = 54;
            this.label179.Text = "End code";
            // 
            // label178
            // 
            this.label178.AutoSize = true;
            this.label178.Location = new System.Drawing.Point(200, 28);
            this.label178.Name = "label178";
            this.label178.Size = new System.Drawing.Size(58, 13);
            this.label178.TabIndex = 53;
            this.label178.Text = "Baud Rate";
            // 
            // label177
            // 
            this.label177.AutoSize = true;
            this.label177.Location = new System.Drawing.Point(213, 57);
            this.label177.Name = "label177";
            this.label177.Size = new System.Drawing.Size(33, 13);
            this.label177.TabIndex = 52;
            this.label177.Text = "Parity";
            // 
            // label175
            // 
            this.label175.AutoSize = true;
            this.label175.Location = new System.Drawing.Point(210, 87);
            this.label175.Name = "label175";
            this.label175.Size = new System.Drawing.Size(49, 13);
            this.label175.TabIndex = 51;
            this.label175.Text = "Data bits";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(210, 119);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(48, 13);
            this.label37.TabIndex = 50;
            this.label37.Text = "Stop bits";
            // 
            // endcodetextBox
            // 
            this.endcodetextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.endcodetextBox.Location = new System.Drawing.Point(261, 208);
            this.endcodetextBox.Name = "endcodetextBox";
            this.endcodetextBox.Size = new System.Drawing.Size(56, 20);
            this.endcodetextBox.TabIndex = 46;
            this.endcodetextBox.Text = "M30";
            // 
            // homepositiontextBox
            // 
            this.homepositiontextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.homepositiontextBox.Location = new System.Drawing.Point(99, 52);
            this.homepositiontextBox.Name = "homepositiontextBox";
            this.homepositiontextBox.Size = new System.Drawing.Size(77, 20);
            this.homepositiontextBox.TabIndex = 44;
            this.homepositiontextBox.Text = "G28 X0";
            // 
            // workshifttextBox
            // 
            this.workshifttextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.workshifttextBox.Location = new System.Drawing.Point(99, 26);
            this.workshifttextBox.Name = "workshifttextBox";
            this.workshifttextBox.Size = new System.Drawing.Size(77, 20);
            this.workshifttextBox.TabIndex = 43;
            this.workshifttextBox.Text = "G54";
            // 
            // comboBox1
            // 
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(373, 49);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(139, 21);
            this.comboBox1.TabIndex = 48;
            // 
            // button11
            // 
            this.button11.Location = new System.Drawing.Point(425, 20);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(64, 23);
            this.button11.TabIndex = 47;
            this.button11.Text = "Save";
            this.button11.UseVisualStyleBackColor = true;
            this.button11.Click += new System.EventHandler(this.button11_Click);
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(386, 200);
            this.textBox2.Multiline = true;
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(129, 32);
            this.textBox2.TabIndex = 49;
            // 
            // savesessionbutton
            // 
            this.savesessionbutton.Location = new System.Drawing.Point(72, 23);
            this.savesessionbutton.Name = "savesessionbutton";
            this.savesessionbutton.Size = new System.Drawing.Size(62, 23);
            this.savesessionbutton.TabIndex = 32;
            this.savesessionbutton.Text = "Save";
            this.savesessionbutton.UseVisualStyleBackColor = true;
            this.savesessionbutton.Click += new System.EventHandler(this.savesessionbutton_Click);
            // 
            // loadsessionbutton
            // 
            this.loadsessionbutton.Location = new System.Drawing.Point(10, 23);
            this.loadsessionbutton.Name = "loadsessionbutton";
            this.loadsessionbutton.Size = new System.Drawing.Size(56, 23);
            this.loadsessionbutton.TabIndex = 30;
            this.loadsessionbutton.Text = "Load";
            this.loadsessionbutton.UseVisualStyleBackColor = true;
            this.loadsessionbutton.Click += new System.EventHandler(this.loadsessionbutton_Click);
            // 
            // label130
            // 
            this.label130.AutoSize = true;
            this.label130.Location = new System.Drawing.Point(175, 71);
            this.label130.Name = "label130";
            this.label130.Size = new System.Drawing.Size(14, 13);
            this.label130.TabIndex = 144;
            this.label130.Text = "T";
            // 
            // label129
            // 
            this.label129.AutoSize = true;
            this.label129.Location = new System.Drawing.Point(175, 45);
            this.label129.Name = "label129";
            this.label129.Size = new System.Drawing.Size(14, 13);
            this.label129.TabIndex = 143;
            this.label129.Text = "T";
            // 
            // tool12sendbutton
            // 
            this.tool12sendbutton.Location = new System.Drawing.Point(261, 325);
            this.tool12sendbutton.Name = "tool12sendbutton";
            this.tool12sendbutton.Size = new System.Drawing.Size(40, 23);
            this.tool12sendbutton.TabIndex = 142;
            this.tool12sendbutton.Text = "Send";
            this.tool12sendbutton.UseVisualStyleBackColor = true;
            this.tool12sendbutton.Click += new System.EventHandler(this.tool12sendbutton_Click);
            // 
            // tool11sendbutton
            // 
            this.tool11sendbutton.Location = new System.Drawing.Point(261, 299);
            this.tool11sendbutton.Name = "tool11sendbutton";
            this.tool11sendbutton.Size = new System.Drawing.Size(40, 23);
            this.tool11sendbutton.TabIndex = 141;
            this.tool11sendbutton.Text = "Send";
            this.tool11sendbutton.UseVisualStyleBackColor = true;
            this.tool11sendbutton.Click += new System.EventHandler(this.tool11sendbutton_Click);
            // 
            // tool10sendbutton
            // 
            this.tool10sendbutton.Location = new System.Drawing.Point(261, 273);
            this.tool10sendbutton.Name = "tool10sendbutton";
            this.tool10sendbutton.Size = new System.Drawing.Size(40, 23);
            this.tool10sendbutton.TabIndex = 140;
            this.tool10sendbutton.Text = "Send";
            this.tool10sendbutton.UseVisualStyleBackColor = true;
            this.tool10sendbutton.Click += new System.EventHandler(this.tool10sendbutton_Click);
            // 
            // tool9sendbutton
            // 
            this.tool9sendbutton.Location = new System.Drawing.Point(261, 247);
            this.tool9sendbutton.Name = "tool9sendbutton";
            this.tool9sendbutton.Size = new System.Drawing.Size(40, 23);
            this.tool9sendbutton.TabIndex = 139;
            this.tool9sendbutton.Text = "Send";
            this.tool9sendbutton.UseVisualStyleBackColor = true;
            this.tool9sendbutton.Click += new System.EventHandler(this.tool9sendbutton_Click);
            // 
            // tool8sendbutton
            // 
            this.tool8sendbutton.Location = new System.Drawing.Point(261, 221);
            this.tool8sendbutton.Name = "tool8sendbutton";
            this.tool8sendbutton.Size = new System.Drawing.Size(40, 23);
            this.tool8sendbutton.TabIndex = 138;
            this.tool8sendbutton.Text = "Send";
            this.tool8sendbutton.UseVisualStyleBackColor = true;
            this.tool8sendbutton.Click += new System.EventHandler(this.tool8sendbutton_Click);
            // 
            // tool7sendbutton
            // 
            this.tool7sendbutton.Location = new System.Drawing.Point(261, 196);
            this.tool7sendbutton.Name = "tool7sendbutton";
            this.tool7sendbutton.Size = new System.Drawing.Size(40, 23);
            this.tool7sendbutton.TabIndex = 137;
            this.tool7sendbutton.Text = "Send";
            this.tool7sendbutton.UseVisualStyleBackColor = true;
            this.tool7sendbutton.Click += new System.EventHandler(this.tool7sendbutton_Click);
            // 
            // tool6sendbutton
            // 
            this.tool6sendbutton.Location = new System.Drawing.Point(261, 170);
            this.tool6sendbutton.Name = "tool6sendbutton";
            this.tool6sendbutton.Size = new System.Drawing.Size(40, 23);
            this.tool6sendbutton.TabIndex = 136;
            this.tool6sendbutton.Text = "Send";
            this.tool6sendbutton.UseVisualStyleBackColor = true;
            this.tool6sendbutton.Click += new System.EventHandler(this.tool6sendbutton_Click);
            // 
            // tool5sendbutton
            // 
            this.tool5sendbutton.Location = new System.Drawing.Point(261, 144);
            this.tool5sendbutton.Name = "tool5sendbutton";
            this.tool5sendbutton.Size = new System.Drawing.Size(40, 23);
            this.tool5sendbutton.TabIndex = 135;
            this.tool5sendbutton.Text = "Send";
            this.tool5sendbutton.UseVisualStyleBackColor = true;
            this.tool5sendbutton.Click += new System.EventHandler(this.tool5sendbutton_Click);
            // 
            // tool4sendbutton
            // 
            this.tool4sendbutton.Location = new System.Drawing.Point(261, 118);
            this.tool4sendbutton.Name = "tool4sendbutton";
            this.tool4sendbutton.Size = new System.Drawing.Size(40, 23);
            this.tool4sendbutton.TabIndex = 134;
            this.tool4sendbutton.Text = "Send";
            this.tool4sendbutton.UseVisualStyleBackColor = true;
            this.tool4sendbutton.Click += new System.EventHandler(this.tool4sendbutton_Click);
            // 
            // tool3sendbutton
            // 
            this.tool3sendbutton.Location = new System.Drawing.Point(261, 92);
            this.tool3sendbutton.Name = "tool3sendbutton";
            this.tool3sendbutton.Size = new System.Drawing.Size(40, 23);
            this.tool3sendbutton.TabIndex = 133;
            this.tool3sendbutton.Text = "Send";
            this.tool3sendbutton.UseVisualStyleBackColor = true;
            this.tool3sendbutton.Click += new System.EventHandler(this.tool3sendbutton_Click);
            // 
            // tool2sendbutton
            // 
            this.tool2sendbutton.Location = new System.Drawing.Point(261, 66);
            this.tool2sendbutton.Name = "tool2sendbutton";
            this.tool2sendbutton.Size = new System.Drawing.Size(40, 23);
            this.tool2sendbutton.TabIndex = 132;
            this.tool2sendbutton.Text = "Send";
            this.tool2sendbutton.UseVisualStyleBackColor = true;
            this.tool2sendbutton.Click += new System.EventHandler(this.tool2sendbutton_Click);
            // 
            // tool1sendbutton
            // 
            this.tool1sendbutton.Location = new System.Drawing.Point(261, 40);
            this.tool1sendbutton.Name = "tool1sendbutton";
            this.tool1sendbutton.Size = new System.Drawing.Size(40, 23);
            this.tool1sendbutton.TabIndex = 131;
            this.tool1sendbutton.Text = "Send";
            this.tool1sendbutton.UseVisualStyleBackColor = true;
            this.tool1sendbutton.Click += new System.EventHandler(this.tool1sendbutton_Click);
            // 
            // nowbutton
            // 
            this.nowbutton.Location = new System.Drawing.Point(10, 304);
            this.nowbutton.Name = "nowbutton";
            this.nowbutton.Size = new System.Drawing.Size(42, 23);
            this.nowbutton.TabIndex = 130;
            this.nowbutton.Text = "Now";
            this.nowbutton.UseVisualStyleBackColor = true;
            this.nowbutton.Click += new System.EventHandler(this.nowbutton_Click);
            // 
            // mdes12textBox
            // 
            this.mdes12textBox.Location = new System.Drawing.Point(413, 327);
            this.mdes12textBox.Name = "mdes12textBox";
            this.mdes12textBox.Size = new System.Drawing.Size(100, 20);
            this.mdes12textBox.TabIndex = 45;
            // 
            // label132
            // 
            this.label132.AutoSize = true;
            this.label132.Location = new System.Drawing.Point(175, 123);
            this.label132.Name = "label132";
            this.label132.Size = new System.Drawing.Size(14, 13);
            this.label132.TabIndex = 146;
            this.label132.Text = "T";
            // 
            // tabPage11
            // 
            this.tabPage11.BackColor = System.Drawing.Color.Gainsboro;
            this.tabPage11.Controls.Add(this.label61);
            this.tabPage11.Controls.Add(this.label16);
            this.tabPage11.Controls.Add(this.td12textBox);
            this.tabPage11.Controls.Add(this.td11textBox);
            this.tabPage11.Controls.Add(this.savesessionbutton);
            this.tabPage11.Controls.Add(this.td10textBox);
            this.tabPage11.Controls.Add(this.td9textBox);
            this.tabPage11.Controls.Add(this.td8textBox);
            this.tabPage11.Controls.Add(this.loadsessionbutton);
            this.tabPage11.Controls.Add(this.td7textBox);
            this.tabPage11.Controls.Add(this.td6textBox);
            this.tabPage11.Controls.Add(this.td5textBox);
            this.tabPage11.Controls.Add(this.td4textBox);
            this.tabPage11.Controls.Add(this.td3textBox);
            this.tabPage11.Controls.Add(this.td2textBox);
            this.tabPage11.Controls.Add(this.td1textBox);
            this.tabPage11.Controls.Add(this.label140);
            this.tabPage11.Controls.Add(this.label139);
            this.tabPage11.Controls.Add(this.label138);
            this.tabPage11.Controls.Add(this.label137);
            this.tabPage11.Controls.Add(this.label136);
            this.tabPage11.Controls.Add(this.label135);
            this.tabPage11.Controls.Add(this.label134);
            this.tabPage11.Controls.Add(this.label133);
            this.tabPage11.Controls.Add(this.label132);
            this.tabPage11.Controls.Add(this.label131);
            this.tabPage11.Controls.Add(this.label130);
            this.tabPage11.Controls.Add(this.label129);
            this.tabPage11.Controls.Add(this.tool12sendbutton);
            this.tabPage11.Controls.Add(this.tool11sendbutton);
            this.tabPage11.Controls.Add(this.tool10sendbutton);
            this.tabPage11.Controls.Add(this.tool9sendbutton);
            this.tabPage11.Controls.Add(this.tool8sendbutton);
            this.tabPage11.Controls.Add(this.tool7sendbutton);
            this.tabPage11.Controls.Add(this.tool6sendbutton);
            this.tabPage11.Controls.Add(this.tool5sendbutton);
            this.tabPage11.Controls.Add(this.tool4sendbutton);
            this.tabPage11.Controls.Add(this.tool3sendbutton);
            this.tabPage11.Controls.Add(this.tool2sendbutton);
            this.tabPage11.Controls.Add(this.tool1sendbutton);
            this.tabPage11.Controls.Add(this.nowbutton);
            this.tabPage11.Controls.Add(this.mdes12textBox);
            this.tabPage11.Controls.Add(this.tdes12textBox);
            this.tabPage11.Controls.Add(this.mdes11textBox);
            this.tabPage11.Controls.Add(this.tdes11textBox);
            this.tabPage11.Controls.Add(this.mdes10textBox);
            this.tabPage11.Controls.Add(this.tdes10textBox);
            this.tabPage11.Controls.Add(this.mdes9textBox);
            this.tabPage11.Controls.Add(this.tdes9textBox);
            this.tabPage11.Controls.Add(this.mdes8textBox);
            this.tabPage11.Controls.Add(this.tdes8textBox);
            this.tabPage11.Controls.Add(this.mdes7textBox);
            this.tabPage11.Controls.Add(this.mdes6textBox);
            this.tabPage11.Controls.Add(this.mdes5textBox);
            this.tabPage11.Controls.Add(this.tdes7textBox);
            this.tabPage11.Controls.Add(this.tool12textBox);
            this.tabPage11.Controls.Add(this.tool11textBox);
            this.tabPage11.Controls.Add(this.tool10textBox);
            this.tabPage11.Controls.Add(this.tool9textBox);
            this.tabPage11.Controls.Add(this.tool8textBox);
            this.tabPage11.Controls.Add(this.tool7textBox);
            this.tabPage11.Controls.Add(this.tdes6textBox);
            this.tabPage11.Controls.Add(this.tdes5textBox);
            this.tabPage11.Controls.Add(this.tool6textBox);
            this.tabPage11.Controls.Add(this.tool5textBox);
            this.tabPage11.Controls.Add(this.mdes4textBox);
            this.tabPage11.Controls.Add(this.tdes4textBox);
            this.tabPage11.Controls.Add(this.mdes3textBox);
            this.tabPage11.Controls.Add(this.tdes3textBox);
            this.tabPage11.Controls.Add(this.tool4textBox);
            this.tabPage11.Controls.Add(this.tool3textBox);
            this.tabPage11.Controls.Add(this.mdes2textBox);
            this.tabPage11.Controls.Add(this.mdes1textBox);
            this.tabPage11.Controls.Add(this.tdes2textBox);
            this.tabPage11.Controls.Add(this.tdes1textBox);
            this.tabPage11.Controls.Add(this.tool2textBox);
            this.tabPage11.Controls.Add(this.tool1textBox);
            this.tabPage11.Controls.Add(this.label112);
            this.tabPage11.Controls.Add(this.label111);
            this.tabPage11.Controls.Add(this.label110);
            this.tabPage11.Controls.Add(this.opdesriptiontextBox);
            this.tabPage11.Controls.Add(this.operationtextBox);
            this.tabPage11.Controls.Add(this.machinetextBox);
            this.tabPage11.Controls.Add(this.descriptiontextBox);
            this.tabPage11.Controls.Add(this.label109);
            this.tabPage11.Controls.Add(this.label113);
            this.tabPage11.Controls.Add(this.label114);
            this.tabPage11.Controls.Add(this.datetextBox);
            this.tabPage11.Controls.Add(this.revisiontextBox);
            this.tabPage11.Controls.Add(this.parttextBox);
            this.tabPage11.Controls.Add(this.tapetextBox);
            this.tabPage11.Controls.Add(this.customertextBox);
            this.tabPage11.Controls.Add(this.label115);
            this.tabPage11.Controls.Add(this.label116);
            this.tabPage11.Controls.Add(this.label117);
            this.tabPage11.Controls.Add(this.label118);
            this.tabPage11.Controls.Add(this.label119);
            this.tabPage11.Controls.Add(this.label120);
            this.tabPage11.Controls.Add(this.setupsendbutton);
            this.tabPage11.Location = new System.Drawing.Point(4, 22);
            this.tabPage11.Name = "tabPage11";
            this.tabPage11.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage11.Size = new System.Drawing.Size(526, 359);
            this.tabPage11.TabIndex = 9;
            this.tabPage11.Text = "Tool List";
            // 
            // tdes12textBox
            // 
            this.tdes12textBox.Location = new System.Drawing.Point(307, 327);
            this.tdes12textBox.Name = "tdes12textBox";
            this.tdes12textBox.Size = new System.Drawing.Size(100, 20);
            this.tdes12textBox.TabIndex = 44;
            // 
            // mdes11textBox
            // 
            this.mdes11textBox.Location = new System.Drawing.Point(413, 301);
            this.mdes11textBox.Name = "mdes11textBox";
            this.mdes11textBox.Size = new System.Drawing.Size(100, 20);
            this.mdes11textBox.TabIndex = 42;
            // 
            // tdes11textBox
            // 
            this.tdes11textBox.Location = new System.Drawing.Point(307, 301);
            this.tdes11textBox.Name = "tdes11textBox";
            this.tdes11textBox.Size = new System.Drawing.Size(100, 20);
            this.tdes11textBox.TabIndex = 41;
            // 
            // mdes10textBox
            // 
            this.mdes10textBox.Location = new System.Drawing.Point(413, 275);
            this.mdes10textBox.Name = "mdes10textBox";
            this.mdes10textBox.Size = new System.Drawing.Size(100, 20);
            this.mdes10textBox.TabIndex = 39;
            // 
            // tdes10textBox
            // 
            this.tdes10textBox.Location = new System.Drawing.Point(307, 275);
            this.tdes10textBox.Name = "tdes10textBox";
            this.tdes10textBox.Size = new System.Drawing.Size(100, 20);
            this.tdes10textBox.TabIndex = 38;
            // 
            // mdes9textBox
            // 
            this.mdes9textBox.Location = new System.Drawing.Point(413, 249);
            this.mdes9textBox.Name = "mdes9textBox";
            this.mdes9textBox.Size = new System.Drawing.Size(100, 20);
            this.mdes9textBox.TabIndex = 36;
            // 
            // tdes9textBox
            // 
            this.tdes9textBox.Location = new System.Drawing.Point(307, 249);
            this.tdes9textBox.Name = "tdes9textBox";
            this.tdes9textBox.Size = new System.Drawing.Size(100, 20);
            this.tdes9textBox.TabIndex = 35;
            // 
            // mdes8textBox
            // 
            this.mdes8textBox.Location = new System.Drawing.Point(413, 224);
            this.mdes8textBox.Name = "mdes8textBox";
            this.mdes8textBox.Size = new System.Drawing.Size(100, 20);
            this.mdes8textBox.TabIndex = 33;
            // 
            // tdes8textBox
            // 
            this.tdes8textBox.Location = new System.Drawing.Point(307, 224);
            this.tdes8textBox.Name = "tdes8textBox";
            this.tdes8textBox.Size = new System.Drawing.Size(100, 20);
            this.tdes8textBox.TabIndex = 32;
            // 
            // mdes7textBox
            // 
            this.mdes7textBox.Location = new System.Drawing.Point(413, 198);
            this.mdes7textBox.Name = "mdes7textBox";
            this.mdes7textBox.Size = new System.Drawing.Size(100, 20);
            this.mdes7textBox.TabIndex = 30;
            // 
            // mdes6textBox
            // 
            this.mdes6textBox.Location = new System.Drawing.Point(413, 172);
            this.mdes6textBox.Name = "mdes6textBox";
            this.mdes6textBox.Size = new System.Drawing.Size(100, 20);
            this.mdes6textBox.TabIndex = 27;
            // 
            // mdes5textBox
            // 
            this.mdes5textBox.Location = new System.Drawing.Point(413, 146);
            this.mdes5textBox.Name = "mdes5textBox";
            this.mdes5textBox.Size = new System.Drawing.Size(100, 20);
            this.mdes5textBox.TabIndex = 24;
            // 
            // tdes7textBox
            // 
            this.tdes7textBox.Location = new System.Drawing.Point(307, 198);
            this.tdes7textBox.Name = "tdes7textBox";
            this.tdes7textBox.Size = new System.Drawing.Size(100, 20);
            this.tdes7textBox.TabIndex = 29;
            // 
            // tool12textBox
            // 
            this.tool12textBox.Location = new System.Drawing.Point(195, 327);
            this.tool12textBox.Name = "tool12textBox";
            this.tool12textBox.Size = new System.Drawing.Size(22, 20);
            this.tool12textBox.TabIndex = 43;
            // 
            // tool11textBox
            // 
            this.tool11textBox.Location = new System.Drawing.Point(195, 301);
            this.tool11textBox.Name = "tool11textBox";
            this.tool11textBox.Size = new System.Drawing.Size(22, 20);
            this.tool11textBox.TabIndex = 40;
            // 
            // tool10textBox
            // 
            this.tool10textBox.Location = new System.Drawing.Point(195, 274);
            this.tool10textBox.Name = "tool10textBox";
            this.tool10textBox.Size = new System.Drawing.Size(22, 20);
            this.tool10textBox.TabIndex = 37;
            // 
            // tool9textBox
            // 
            this.tool9textBox.Location = new System.Drawing.Point(195, 249);
            this.tool9textBox.Name = "tool9textBox";
            this.tool9textBox.Size = new System.Drawing.Size(22, 20);
            this.tool9textBox.TabIndex = 34;
            // 
            // tool8textBox
            // 
            this.tool8textBox.Location = new System.Drawing.Point(195, 224);
            this.tool8textBox.Name = "tool8textBox";
            this.tool8textBox.Size = new System.Drawing.Size(22, 20);
            this.tool8textBox.TabIndex = 31;
            // 
            // tool7textBox
            // 
            this.tool7textBox.Location = new System.Drawing.Point(195, 198);
            this.tool7textBox.Name = "tool7textBox";
            this.tool7textBox.Size = new System.Drawing.Size(22, 20);
            this.tool7textBox.TabIndex = 28;
            // 
            // tdes6textBox
            // 
            this.tdes6textBox.Location = new System.Drawing.Point(307, 172);
            this.tdes6textBox.Name = "tdes6textBox";
            this.tdes6textBox.Size = new System.Drawing.Size(100, 20);
            this.tdes6textBox.TabIndex = 26;
            // 
            // tdes5textBox
            // 
            this.tdes5textBox.Location = new System.Drawing.Point(307, 146);
            this.tdes5textBox.Name = "tdes5textBox";
            this.tdes5textBox.Size = new System.Drawing.Size(100, 20);
            this.tdes5textBox.TabIndex = 23;
            // 
            // tool6textBox
            // 
            this.tool6textBox.Location = new System.Drawing.Point(195, 172);
            this.tool6textBox.Name = "tool6textBox";
            this.tool6textBox.Size = new System.Drawing.Size(22, 20);
            this.tool6textBox.TabIndex = 25;
            // 
            // tool5textBox
            // 
            this.tool5textBox.Location = new System.Drawing.Point(195, 146);
            this.tool5textBox.Name = "tool5textBox";
            this.tool5textBox.Size = new System.Drawing.Size(22, 20);
            this.tool5textBox.TabIndex = 22;
            // 
            // mdes4textBox
            // 
            this.mdes4textBox.Location = new System.Drawing.Point(413, 120);
            this.mdes4textBox.Name = "mdes4textBox";
            this.mdes4textBox.Size = new System.Drawing.Size(100, 20);
            this.mdes4textBox.TabIndex = 21;
            // 
            // tdes4textBox
            // 
            this.tdes4textBox.Location = new System.Drawing.Point(307, 120);
            this.tdes4textBox.Name = "tdes4textBox";
            this.tdes4textBox.Size = new System.Drawing.Size(100, 20);
            this.tdes4textBox.TabIndex = 20;
            // 
            // mdes3textBox
            // 
            this.mdes3textBox.Location = new System.Drawing.Point(413, 94);
            this.mdes3textBox.Name = "mdes3textBox";
            this.mdes3textBox.Size = new System.Drawing.Size(100, 20);
            this.mdes3textBox.TabIndex = 18;
            // 
            // tdes3textBox
            // 
            this.tdes3textBox.Location = new System.Drawing.Point(307, 94);
            this.tdes3textBox.Name = "tdes3textBox";
            this.tdes3textBox.Size = new System.Drawing.Size(100, 20);
            this.tdes3textBox.TabIndex = 17;
            // 
            // tool4textBox
            // 
            this.tool4textBox.Location = new System.Drawing.Point(195, 120);
            this.tool4textBox.Name = "tool4textBox";
            this.tool4textBox.Size = new System.Drawing.Size(22, 20);
            this.tool4textBox.TabIndex = 19;
            // 
            // tool3textBox
            // 
            this.tool3textBox.Location = new System.Drawing.Point(195, 94);
            this.tool3textBox.Name = "tool3textBox";
            this.tool3textBox.Size = new System.Drawing.Size(22, 20);
            this.tool3textBox.TabIndex = 16;
            // 
            // mdes2textBox
            // 
            this.mdes2textBox.Location = new System.Drawing.Point(413, 68);
            this.mdes2textBox.Name = "mdes2textBox";
            this.mdes2textBox.Size = new System.Drawing.Size(100, 20);
            this.mdes2textBox.TabIndex = 15;
            // 
            // mdes1textBox
            // 
            this.mdes1textBox.Location = new System.Drawing.Point(413, 42);
            this.mdes1textBox.Name = "mdes1textBox";
            this.mdes1textBox.Size = new System.Drawing.Size(100, 20);
            this.mdes1textBox.TabIndex = 11;
            // 
            // tdes2textBox
            // 
            this.tdes2textBox.Location = new System.Drawing.Point(307, 68);
            this.tdes2textBox.Name = "tdes2textBox";
            this.tdes2textBox.Size = new System.Drawing.Size(100, 20);
            this.tdes2textBox.TabIndex = 14;
            // 
            // tdes1textBox
            // 
            this.tdes1textBox.Location = new System.Drawing.Point(307, 42);
            this.tdes1textBox.Name = "tdes1textBox";
            this.tdes1textBox.Size = new System.Drawing.Size(98, 20);
            this.tdes1textBox.TabIndex = 10;
            // 
            // tool2textBox
            // 
            this.tool2textBox.Location = new System.Drawing.Point(195, 68);
            this.tool2textBox.Name = "tool2textBox";
            this.tool2textBox.Size = new System.Drawing.Size(22, 20);
            this.tool2textBox.TabIndex = 13;
            // 
            // tool1textBox
            // 
            this.tool1textBox.Location = new System.Drawing.Point(195, 42);
            this.tool1textBox.Name = "tool1textBox";
            this.tool1textBox.Size = new System.Drawing.Size(22, 20);
            this.tool1textBox.TabIndex = 9;
            // 
            // label112
            // 
            this.label112.AutoSize = true;
            this.label112.Location = new System.Drawing.Point(404, 26);
            this.label112.Name = "label112";
            this.label112.Size = new System.Drawing.Size(112, 13);
            this.label112.TabIndex = 93;
            this.label112.Text = "Machining Description";
            // 
            // label111
            // 
            this.label111.AutoSize = true;
            this.label111.Location = new System.Drawing.Point(306, 23);
            this.label111.Name = "label111";
            this.label111.Size = new System.Drawing.Size(84, 13);
            this.label111.TabIndex = 92;
            this.label111.Text = "Tool Description";
            // 
            // label110
            // 
            this.label110.AutoSize = true;
            this.label110.Location = new System.Drawing.Point(179, 23);
            this.label110.Name = "label110";
            this.label110.Size = new System.Drawing.Size(38, 13);
            this.label110.TabIndex = 91;
            this.label110.Text = "Tool #";
            // 
            // opdesriptiontextBox
            // 
            this.opdesriptiontextBox.Location = new System.Drawing.Point(2, 0);
            this.opdesriptiontextBox.Name = "opdesriptiontextBox";
            this.opdesriptiontextBox.Size = new System.Drawing.Size(402, 20);
            this.opdesriptiontextBox.TabIndex = 0;
            // 
            // operationtextBox
            // 
            this.operationtextBox.Location = new System.Drawing.Point(64, 281);
            this.operationtextBox.Name = "operationtextBox";
            this.operationtextBox.Size = new System.Drawing.Size(100, 20);
            this.operationtextBox.TabIndex = 8;
            // 
            // machinetextBox
            // 
            this.machinetextBox.Location = new System.Drawing.Point(64, 252);
            this.machinetextBox.Name = "machinetextBox";
            this.machinetextBox.Size = new System.Drawing.Size(100, 20);
            this.machinetextBox.TabIndex = 7;
            // 
            // descriptiontextBox
            // 
            this.descriptiontextBox.Location = new System.Drawing.Point(64, 221);
            this.descriptiontextBox.Name = "descriptiontextBox";
            this.descriptiontextBox.Size = new System.Drawing.Size(100, 20);
            this.descriptiontextBox.TabIndex = 6;
            // 
            // label109
            // 
            this.label109.AutoSize = true;
            this.label109.Location = new System.Drawing.Point(3, 284);
            this.label109.Name = "label109";
            this.label109.Size = new System.Drawing.Size(60, 13);
            this.label109.TabIndex = 86;
            this.label109.Text = "Operation#";
            // 
            // label113
            // 
            this.label113.AutoSize = true;
            this.label113.Location = new System.Drawing.Point(7, 257);
            this.label113.Name = "label113";
            this.label113.Size = new System.Drawing.Size(48, 13);
            this.label113.TabIndex = 85;
            this.label113.Text = "Machine";
            // 
            // label114
            // 
            this.label114.AutoSize = true;
            this.label114.Location = new System.Drawing.Point(52, 47);
            this.label114.Name = "label114";
            this.label114.Size = new System.Drawing.Size(109, 13);
            this.label114.TabIndex = 84;
            this.label114.Text = "Operation Description";
            // 
            // datetextBox
            // 
            this.datetextBox.Location = new System.Drawing.Point(64, 193);
            this.datetextBox.Name = "datetextBox";
            this.datetextBox.Size = new System.Drawing.Size(100, 20);
            this.datetextBox.TabIndex = 5;
            // 
            // revisiontextBox
            // 
            this.revisiontextBox.Location = new System.Drawing.Point(64, 165);
            this.revisiontextBox.Name = "revisiontextBox";
            this.revisiontextBox.Size = new System.Drawing.Size(100, 20);
            this.revisiontextBox.TabIndex = 4;
            // 
            // parttextBox
            // 
            this.parttextBox.Location = new System.Drawing.Point(64, 131);
            this.parttextBox.Name = "parttextBox";
            this.parttextBox.Size = new System.Drawing.Size(100, 20);
            this.parttextBox.TabIndex = 3;
            // 
            // tapetextBox
            // 
            this.tapetextBox.Location = new System.Drawing.Point(64, 98);
            this.tapetextBox.Name = "tapetextBox";
            this.tapetextBox.Size = new System.Drawing.Size(100, 20);
            this.tapetextBox.TabIndex = 2;
            // 
            // customertextBox
            // 
            this.customertextBox.Location = new System.Drawing.Point(64, 63);
            this.customertextBox.Name = "customertextBox";
            this.customertextBox.Size = new System.Drawing.Size(100, 20);
            this.customertextBox.TabIndex = 1;
            // 
            // label115
            // 
            this.label115.AutoSize = true;
            this.label115.Location = new System.Drawing.Point(-1, 224);
            this.label115.Name = "label115";
            this.label115.Size = new System.Drawing.Size(60, 13);
            this.label115.TabIndex = 78;
            this.label115.Text = "Description";
            // 
            // label116
            // 
            this.label116.AutoSize = true;
            this.label116.Location = new System.Drawing.Point(25, 196);
            this.label116.Name = "label116";
            this.label116.Size = new System.Drawing.Size(30, 13);
            this.label116.TabIndex = 77;
            this.label116.Text = "Date";
            // 
            // label117
            // 
            this.label117.AutoSize = true;
            this.label117.Location = new System.Drawing.Point(7, 167);
            this.label117.Name = "label117";
            this.label117.Size = new System.Drawing.Size(48, 13);
            this.label117.TabIndex = 76;
            this.label117.Text = "Revision";
            // 
            // label118
            // 
            this.label118.AutoSize = true;
            this.label118.Location = new System.Drawing.Point(-1, 134);
            this.label118.Name = "label118";
            this.label118.Size = new System.Drawing.Size(64, 13);
            this.label118.TabIndex = 75;
            this.label118.Text = "Part number";
            // 
            // label119
            // 
            this.label119.AutoSize = true;
            this.label119.Location = new System.Drawing.Point(13, 105);
            this.label119.Name = "label119";
            this.label119.Size = new System.Drawing.Size(42, 13);
            this.label119.TabIndex = 74;
            this.label119.Text = "Tape #";
            // 
            // label120
            // 
            this.label120.AutoSize = true;
            this.label120.Location = new System.Drawing.Point(12, 66);
            this.label120.Name = "label120";
            this.label120.Size = new System.Drawing.Size(51, 13);
            this.label120.TabIndex = 73;
            this.label120.Text = "Customer";
            // 
            // setupsendbutton
            // 
            this.setupsendbutton.Location = new System.Drawing.Point(89, 315);
            this.setupsendbutton.Name = "setupsendbutton";
            this.setupsendbutton.Size = new System.Drawing.Size(75, 23);
            this.setupsendbutton.TabIndex = 72;
            this.setupsendbutton.Text = "Send Page";
            this.setupsendbutton.UseVisualStyleBackColor = true;
            this.setupsendbutton.Click += new System.EventHandler(this.setupsendbutton_Click);
            // 
            // outsidecircleradioButton
            // 
            this.outsidecircleradioButton.AutoSize = true;
            this.outsidecircleradioButton.Location = new System.Drawing.Point(15, 42);
            this.outsidecircleradioButton.Name = "outsidecircleradioButton";
            this.outsidecircleradioButton.Size = new System.Drawing.Size(107, 17);
            this.outsidecircleradioButton.TabIndex = 1;
            this.outsidecircleradioButton.TabStop = true;
            this.outsidecircleradioButton.Text = "Cut outside Circle";
            this.outsidecircleradioButton.UseVisualStyleBackColor = true;
            // 
            // label152
            // 
            this.label152.AutoSize = true;
            this.label152.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label152.Location = new System.Drawing.Point(139, 3);
            this.label152.Name = "label152";
            this.label152.Size = new System.Drawing.Size(131, 18);
            this.label152.TabIndex = 30;
            this.label152.Text = "Circular Interpolate";
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Location = new System.Drawing.Point(226, 34);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(169, 78);
            this.label72.TabIndex = 25;
            this.label72.Text = "Start angle position 0 is \r\nXlarge to counterclockwise.\r\nYlarge is 90\r\nXsmall is " +
    "180 \r\nYsmall is 270.\r\nEnd position of 360 for a full circle.";
            // 
            // G03radioButton
            // 
            this.G03radioButton.AutoSize = true;
            this.G03radioButton.Location = new System.Drawing.Point(14, 41);
            this.G03radioButton.Name = "G03radioButton";
            this.G03radioButton.Size = new System.Drawing.Size(113, 17);
            this.G03radioButton.TabIndex = 1;
            this.G03radioButton.TabStop = true;
            this.G03radioButton.Text = "Counter Clockwise";
            this.G03radioButton.UseVisualStyleBackColor = true;
            // 
            // button43
            // 
            this.button43.Location = new System.Drawing.Point(142, 319);
            this.button43.Name = "button43";
            this.button43.Size = new System.Drawing.Size(75, 23);
            this.button43.TabIndex = 24;
            this.button43.Text = "Help";
            this.button43.UseVisualStyleBackColor = true;
            this.button43.Click += new System.EventHandler(this.button43_Click);
            // 
            // FeedRateCircletextBox
            // 
            this.FeedRateCircletextBox.Location = new System.Drawing.Point(116, 275);
            this.FeedRateCircletextBox.Name = "FeedRateCircletextBox";
            this.FeedRateCircletextBox.Size = new System.Drawing.Size(74, 20);
            this.FeedRateCircletextBox.TabIndex = 9;
            this.FeedRateCircletextBox.Text = ".01";
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(26, 278);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(85, 13);
            this.label53.TabIndex = 22;
            this.label53.Text = "Feed Rate (IPM)";
            // 
            // XStartBox
            // 
            this.XStartBox.Location = new System.Drawing.Point(3, 305);
            this.XStartBox.Name = "XStartBox";
            this.XStartBox.Size = new System.Drawing.Size(100, 20);
            this.XStartBox.TabIndex = 0;
            this.XStartBox.Text = "not visable";
            this.XStartBox.Visible = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.G03radioButton);
            this.groupBox1.Controls.Add(this.G02radioButton);
            this.groupBox1.Location = new System.Drawing.Point(246, 147);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(134, 64);
            this.groupBox1.TabIndex = 21;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Direction to Interpolate";
            // 
            // G02radioButton
            // 
            this.G02radioButton.AutoSize = true;
            this.G02radioButton.Location = new System.Drawing.Point(15, 19);
            this.G02radioButton.Name = "G02radioButton";
            this.G02radioButton.Size = new System.Drawing.Size(73, 17);
            this.G02radioButton.TabIndex = 13;
            this.G02radioButton.TabStop = true;
            this.G02radioButton.Text = "Clockwise";
            this.G02radioButton.UseVisualStyleBackColor = true;
            // 
            // label104
            // 
            this.label104.AllowDrop = true;
            this.label104.AutoSize = true;
            this.label104.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label104.Location = new System.Drawing.Point(404, 20);
            this.label104.Name = "label104";
            this.label104.Size = new System.Drawing.Size(96, 18);
            this.label104.TabIndex = 26;
            this.label104.Text = "Feed X and Y";
            // 
            // insidecircleradioButton
            // 
            this.insidecircleradioButton.AutoSize = true;
            this.insidecircleradioButton.Location = new System.Drawing.Point(15, 18);
            this.insidecircleradioButton.Name = "insidecircleradioButton";
            this.insidecircleradioButton.Size = new System.Drawing.Size(100, 17);
            this.insidecircleradioButton.TabIndex = 0;
            this.insidecircleradioButton.TabStop = true;
            this.insidecircleradioButton.Text = "Cut inside Circle";
            this.insidecircleradioButton.UseVisualStyleBackColor = true;
            // 
            // label103
            // 
            this.label103.AutoSize = true;
            this.label103.Location = new System.Drawing.Point(404, 48);
            this.label103.Name = "label103";
            this.label103.Size = new System.Drawing.Size(101, 13);
            this.label103.TabIndex = 25;
            this.label103.Text = "X positionto Feed to";
            // 
            // label102
            // 
            this.label102.AutoSize = true;
            this.label102.Location = new System.Drawing.Point(406, 100);
            this.label102.Name = "label102";
            this.label102.Size = new System.Drawing.Size(104, 13);
            this.label102.TabIndex = 24;
            this.label102.Text = "Y position to Feed to";
            // 
            // label170
            // 
            this.label170.AutoSize = true;
            this.label170.Location = new System.Drawing.Point(3, 32);
            this.label170.Name = "label170";
            this.label170.Size = new System.Drawing.Size(132, 39);
            this.label170.TabIndex = 35;
            this.label170.Text = "Start Angle \r\ncounterclockwise\r\nfrom X Large and Y Center\r\n";
            // 
            // label101
            // 
            this.label101.AutoSize = true;
            this.label101.Location = new System.Drawing.Point(434, 163);
            this.label101.Name = "label101";
            this.label101.Size = new System.Drawing.Size(54, 13);
            this.label101.TabIndex = 23;
            this.label101.Text = "FeedRate";
            // 
            // startangletextBox
            // 
            this.startangletextBox.Location = new System.Drawing.Point(117, 34);
            this.startangletextBox.Name = "startangletextBox";
            this.startangletextBox.Size = new System.Drawing.Size(74, 20);
            this.startangletextBox.TabIndex = 36;
            this.startangletextBox.Text = "45";
            // 
            // degreestextBox
            // 
            this.degreestextBox.Location = new System.Drawing.Point(117, 90);
            this.degreestextBox.Name = "degreestextBox";
            this.degreestextBox.Size = new System.Drawing.Size(72, 20);
            this.degreestextBox.TabIndex = 34;
            this.degreestextBox.Text = "180";
            // 
            // feedtextBox2
            // 
            this.feedtextBox2.Location = new System.Drawing.Point(409, 179);
            this.feedtextBox2.Name = "feedtextBox2";
            this.feedtextBox2.Size = new System.Drawing.Size(100, 20);
            this.feedtextBox2.TabIndex = 20;
            // 
            // YfeedtextBox2
            // 
            this.YfeedtextBox2.Location = new System.Drawing.Point(407, 127);
            this.YfeedtextBox2.Name = "YfeedtextBox2";
            this.YfeedtextBox2.Size = new System.Drawing.Size(100, 20);
            this.YfeedtextBox2.TabIndex = 19;
            // 
            // label169
            // 
            this.label169.AutoSize = true;
            this.label169.Location = new System.Drawing.Point(15, 93);
            this.label169.Name = "label169";
            this.label169.Size = new System.Drawing.Size(97, 13);
            this.label169.TabIndex = 33;
            this.label169.Text = "Degrees of rotation";
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.outsidecircleradioButton);
            this.groupBox13.Controls.Add(this.insidecircleradioButton);
            this.groupBox13.Location = new System.Drawing.Point(246, 217);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(128, 74);
            this.groupBox13.TabIndex = 32;
            this.groupBox13.TabStop = false;
            // 
            // XfeedtextBox2
            // 
            this.XfeedtextBox2.Location = new System.Drawing.Point(407, 64);
            this.XfeedtextBox2.Name = "XfeedtextBox2";
            this.XfeedtextBox2.Size = new System.Drawing.Size(100, 20);
            this.XfeedtextBox2.TabIndex = 18;
            // 
            // button61
            // 
            this.button61.Location = new System.Drawing.Point(419, 211);
            this.button61.Name = "button61";
            this.button61.Size = new System.Drawing.Size(75, 23);
            this.button61.TabIndex = 16;
            this.button61.Text = "Feed Both ";
            this.button61.UseVisualStyleBackColor = true;
            this.button61.Click += new System.EventHandler(this.button61_Click);
            // 
            // label99
            // 
            this.label99.AutoSize = true;
            this.label99.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label99.Location = new System.Drawing.Point(36, 20);
            this.label99.Name = "label99";
            this.label99.Size = new System.Drawing.Size(84, 18);
            this.label99.TabIndex = 13;
            this.label99.Text = "Feed 1 Axis";
            // 
            // richTextBox2
            // 
            this.richTextBox2.Location = new System.Drawing.Point(441, 285);
            this.richTextBox2.Name = "richTextBox2";
            this.richTextBox2.Size = new System.Drawing.Size(68, 68);
            this.richTextBox2.TabIndex = 0;
            this.richTextBox2.Text = "";
            this.richTextBox2.Visible = false;
            this.richTextBox2.WordWrap = false;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.G73radioButton);
            this.groupBox7.Controls.Add(this.tapradioButton1);
            this.groupBox7.Controls.Add(this.G83radioButton3);
            this.groupBox7.Controls.Add(this.G81radioButton2);
            this.groupBox7.Location = new System.Drawing.Point(191, 224);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(114, 105);
            this.groupBox7.TabIndex = 20;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "G81 or G83";
            // 
            // G73radioButton
            // 
            this.G73radioButton.AutoSize = true;
            this.G73radioButton.Location = new System.Drawing.Point(6, 19);
            this.G73radioButton.Name = "G73radioButton";
            this.G73radioButton.Size = new System.Drawing.Size(103, 17);
            this.G73radioButton.TabIndex = 14;
            this.G73radioButton.TabStop = true;
            this.G73radioButton.Text = "G73 Chip Break ";
            this.G73radioButton.UseVisualStyleBackColor = true;
            this.G73radioButton.CheckedChanged += new System.EventHandler(this.G73radioButton_CheckedChanged);
            // 
            // tapradioButton1
            // 
            this.tapradioButton1.AutoSize = true;
            this.tapradioButton1.Location = new System.Drawing.Point(6, 87);
            this.tapradioButton1.Name = "tapradioButton1";
            this.tapradioButton1.Size = new System.Drawing.Size(92, 17);
            this.tapradioButton1.TabIndex = 17;
            this.tapradioButton1.TabStop = true;
            this.tapradioButton1.Text = "Tap G84 (RH)";
            this.tapradioButton1.UseVisualStyleBackColor = true;
            this.tapradioButton1.CheckedChanged += new System.EventHandler(this.tapradioButton1_CheckedChanged);
            // 
            // G83radioButton3
            // 
            this.G83radioButton3.AutoSize = true;
            this.G83radioButton3.Location = new System.Drawing.Point(6, 65);
            this.G83radioButton3.Name = "G83radioButton3";
            this.G83radioButton3.Size = new System.Drawing.Size(93, 17);
            this.G83radioButton3.TabIndex = 16;
            this.G83radioButton3.TabStop = true;
            this.G83radioButton3.Text = "Peck Drill-G83";
            this.G83radioButton3.UseVisualStyleBackColor = true;
            this.G83radioButton3.CheckedChanged += new System.EventHandler(this.G83radioButton3_CheckedChanged);
            // 
            // G81radioButton2
            // 
            this.G81radioButton2.AutoSize = true;
            this.G81radioButton2.Location = new System.Drawing.Point(6, 42);
            this.G81radioButton2.Name = "G81radioButton2";
            this.G81radioButton2.Size = new System.Drawing.Size(65, 17);
            this.G81radioButton2.TabIndex = 15;
            this.G81radioButton2.TabStop = true;
            this.G81radioButton2.Text = "Drill-G81";
            this.G81radioButton2.UseVisualStyleBackColor = true;
            this.G81radioButton2.CheckedChanged += new System.EventHandler(this.G81radioButton2_CheckedChanged);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(32, 234);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(57, 13);
            this.label32.TabIndex = 19;
            this.label32.Text = "Drill to in Z";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(26, 203);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(71, 13);
            this.label31.TabIndex = 18;
            this.label31.Text = "Peck Amount";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(6, 170);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(86, 13);
            this.label25.TabIndex = 17;
            this.label25.Text = "Rapid to position";
            // 
            // drilltoZtextBox
            // 
            this.drilltoZtextBox.Location = new System.Drawing.Point(98, 231);
            this.drilltoZtextBox.Name = "drilltoZtextBox";
            this.drilltoZtextBox.Size = new System.Drawing.Size(77, 20);
            this.drilltoZtextBox.TabIndex = 7;
            this.drilltoZtextBox.Text = "-1";
            // 
            // pecktextBox
            // 
            this.pecktextBox.Location = new System.Drawing.Point(98, 200);
            this.pecktextBox.Name = "pecktextBox";
            this.pecktextBox.Size = new System.Drawing.Size(77, 20);
            this.pecktextBox.TabIndex = 6;
            this.pecktextBox.Text = ".2";
            // 
            // rapidtoZtextBox
            // 
            this.rapidtoZtextBox.Location = new System.Drawing.Point(98, 167);
            this.rapidtoZtextBox.Name = "rapidtoZtextBox";
            this.rapidtoZtextBox.Size = new System.Drawing.Size(77, 20);
            this.rapidtoZtextBox.TabIndex = 5;
            this.rapidtoZtextBox.Text = "1";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(32, 136);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(57, 13);
            this.label21.TabIndex = 13;
            this.label21.Text = "Feed Rate";
            // 
            // feedratetextBox2
            // 
            this.feedratetextBox2.Location = new System.Drawing.Point(98, 133);
            this.feedratetextBox2.Name = "feedratetextBox2";
            this.feedratetextBox2.Size = new System.Drawing.Size(77, 20);
            this.feedratetextBox2.TabIndex = 4;
            this.feedratetextBox2.Text = ".01";
            // 
            // BCDiametertextBox
            // 
            this.BCDiametertextBox.Location = new System.Drawing.Point(98, 104);
            this.BCDiametertextBox.Name = "BCDiametertextBox";
            this.BCDiametertextBox.Size = new System.Drawing.Size(77, 20);
            this.BCDiametertextBox.TabIndex = 3;
            this.BCDiametertextBox.Text = "12";
            // 
            // SAngletextBox
            // 
            this.SAngletextBox.Location = new System.Drawing.Point(98, 78);
            this.SAngletextBox.Name = "SAngletextBox";
            this.SAngletextBox.Size = new System.Drawing.Size(77, 20);
            this.SAngletextBox.TabIndex = 1;
            this.SAngletextBox.Text = "0";
            // 
            // NHolestextBox
            // 
            this.NHolestextBox.Location = new System.Drawing.Point(98, 52);
            this.NHolestextBox.Name = "NHolestextBox";
            this.NHolestextBox.Size = new System.Drawing.Size(77, 20);
            this.NHolestextBox.TabIndex = 0;
            this.NHolestextBox.Text = "8";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(-3, 107);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(99, 13);
            this.label14.TabIndex = 5;
            this.label14.Text = "Bolt Circle Diameter";
            // 
            // startAnglelabel
            // 
            this.startAnglelabel.AutoSize = true;
            this.startAnglelabel.Location = new System.Drawing.Point(26, 81);
            this.startAnglelabel.Name = "startAnglelabel";
            this.startAnglelabel.Size = new System.Drawing.Size(59, 13);
            this.startAnglelabel.TabIndex = 3;
            this.startAnglelabel.Text = "Start Angle";
            // 
            // lNumHoleslabel
            // 
            this.lNumHoleslabel.AutoSize = true;
            this.lNumHoleslabel.Location = new System.Drawing.Point(6, 55);
            this.lNumHoleslabel.Name = "lNumHoleslabel";
            this.lNumHoleslabel.Size = new System.Drawing.Size(86, 13);
            this.lNumHoleslabel.TabIndex = 2;
            this.lNumHoleslabel.Text = "Number of Holes";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(25, 167);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(85, 13);
            this.label2.TabIndex = 10;
            this.label2.Text = "Y Center of Hole";
            // 
            // ToolDiameterBox
            // 
            this.ToolDiameterBox.Location = new System.Drawing.Point(117, 205);
            this.ToolDiameterBox.Name = "ToolDiameterBox";
            this.ToolDiameterBox.Size = new System.Drawing.Size(73, 20);
            this.ToolDiameterBox.TabIndex = 7;
            this.ToolDiameterBox.Text = ".1";
            // 
            // YStartBox
            // 
            this.YStartBox.Location = new System.Drawing.Point(4, 325);
            this.YStartBox.Name = "YStartBox";
            this.YStartBox.Size = new System.Drawing.Size(100, 20);
            this.YStartBox.TabIndex = 2;
            this.YStartBox.Text = "not visible";
            this.YStartBox.Visible = false;
            // 
            // YCenterBox
            // 
            this.YCenterBox.Location = new System.Drawing.Point(116, 164);
            this.YCenterBox.Name = "YCenterBox";
            this.YCenterBox.Size = new System.Drawing.Size(73, 20);
            this.YCenterBox.TabIndex = 4;
            this.YCenterBox.Text = "0";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(25, 128);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(85, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "X Center of Hole";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(42, 245);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(62, 13);
            this.label9.TabIndex = 19;
            this.label9.Text = "Part Radius";
            // 
            // RadiusOfCircleBox
            // 
            this.RadiusOfCircleBox.Location = new System.Drawing.Point(116, 242);
            this.RadiusOfCircleBox.Name = "RadiusOfCircleBox";
            this.RadiusOfCircleBox.Size = new System.Drawing.Size(73, 20);
            this.RadiusOfCircleBox.TabIndex = 8;
            this.RadiusOfCircleBox.Text = "22.2";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(38, 208);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(73, 13);
            this.label7.TabIndex = 15;
            this.label7.Text = "Tool Diameter";
            // 
            // XCenterBox
            // 
            this.XCenterBox.Location = new System.Drawing.Point(116, 125);
            this.XCenterBox.Name = "XCenterBox";
            this.XCenterBox.Size = new System.Drawing.Size(73, 20);
            this.XCenterBox.TabIndex = 3;
            this.XCenterBox.Text = "0";
            // 
            // bcytextBox
            // 
            this.bcytextBox.Location = new System.Drawing.Point(95, 297);
            this.bcytextBox.Name = "bcytextBox";
            this.bcytextBox.Size = new System.Drawing.Size(80, 20);
            this.bcytextBox.TabIndex = 25;
            this.bcytextBox.Text = "2";
            // 
            // bcxtextBox
            // 
            this.bcxtextBox.Location = new System.Drawing.Point(98, 266);
            this.bcxtextBox.Name = "bcxtextBox";
            this.bcxtextBox.Size = new System.Drawing.Size(77, 20);
            this.bcxtextBox.TabIndex = 24;
            this.bcxtextBox.Text = "1";
            // 
            // label162
            // 
            this.label162.AutoSize = true;
            this.label162.Location = new System.Drawing.Point(46, 300);
            this.label162.Name = "label162";
            this.label162.Size = new System.Drawing.Size(48, 13);
            this.label162.TabIndex = 23;
            this.label162.Text = "Y Center";
            // 
            // Drilltab
            // 
            this.Drilltab.BackColor = System.Drawing.Color.Gainsboro;
            this.Drilltab.Controls.Add(this.button1);
            this.Drilltab.Controls.Add(this.label8);
            this.Drilltab.Controls.Add(this.label5);
            this.Drilltab.Controls.Add(this.bcytextBox);
            this.Drilltab.Controls.Add(this.bcxtextBox);
            this.Drilltab.Controls.Add(this.label162);
            this.Drilltab.Controls.Add(this.label161);
            this.Drilltab.Controls.Add(this.groupBox7);
            this.Drilltab.Controls.Add(this.label32);
            this.Drilltab.Controls.Add(this.label31);
            this.Drilltab.Controls.Add(this.label25);
            this.Drilltab.Controls.Add(this.drilltoZtextBox);
            this.Drilltab.Controls.Add(this.pecktextBox);
            this.Drilltab.Controls.Add(this.rapidtoZtextBox);
            this.Drilltab.Controls.Add(this.label21);
            this.Drilltab.Controls.Add(this.feedratetextBox2);
            this.Drilltab.Controls.Add(this.BCDiametertextBox);
            this.Drilltab.Controls.Add(this.SAngletextBox);
            this.Drilltab.Controls.Add(this.NHolestextBox);
            this.Drilltab.Controls.Add(this.label14);
            this.Drilltab.Controls.Add(this.startAnglelabel);
            this.Drilltab.Controls.Add(this.lNumHoleslabel);
            this.Drilltab.Controls.Add(this.button6);
            this.Drilltab.Location = new System.Drawing.Point(4, 22);
            this.Drilltab.Name = "Drilltab";
            this.Drilltab.Padding = new System.Windows.Forms.Padding(3);
            this.Drilltab.Size = new System.Drawing.Size(526, 359);
            this.Drilltab.TabIndex = 3;
            this.Drilltab.Text = "Bolt Circle";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(391, 185);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 28;
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(278, 29);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(137, 104);
            this.label8.TabIndex = 27;
            this.label8.Text = "Start angle position 0 is \r\nX large moving in a \r\nCounterclockwise direction.\r\nY" +
    "large is 90\r\nXsmall is 180 \r\nYsmall is 270.\r\nEnd position of 360 \r\nfor a full ci" +
    "rcle.";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(53, 8);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(193, 20);
            this.label5.TabIndex = 26;
            this.label5.Text = "Equal spaced Bolt pattern";
            // 
            // label161
            // 
            this.label161.AutoSize = true;
            this.label161.Location = new System.Drawing.Point(43, 268);
            this.label161.Name = "label161";
            this.label161.Size = new System.Drawing.Size(51, 13);
            this.label161.TabIndex = 22;
            this.label161.Text = " X Center";
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(214, 186);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(75, 23);
            this.button6.TabIndex = 12;
            this.button6.Text = "Send Code";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // CirclePage
            // 
            this.CirclePage.BackColor = System.Drawing.Color.Gainsboro;
            this.CirclePage.Controls.Add(this.button3);
            this.CirclePage.Controls.Add(this.startangletextBox);
            this.CirclePage.Controls.Add(this.label170);
            this.CirclePage.Controls.Add(this.degreestextBox);
            this.CirclePage.Controls.Add(this.label169);
            this.CirclePage.Controls.Add(this.groupBox13);
            this.CirclePage.Controls.Add(this.label152);
            this.CirclePage.Controls.Add(this.label72);
            this.CirclePage.Controls.Add(this.button43);
            this.CirclePage.Controls.Add(this.FeedRateCircletextBox);
            this.CirclePage.Controls.Add(this.label53);
            this.CirclePage.Controls.Add(this.XStartBox);
            this.CirclePage.Controls.Add(this.groupBox1);
            this.CirclePage.Controls.Add(this.label9);
        }
    }
}
