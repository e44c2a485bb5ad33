namespace CNCCodeShooter3_751
{
    public partial class dimensionForm : System.Windows.Forms.Form
    {
        private void InitializeComponentPart6()
        {
            this.label116.TabIndex = 219;
            this.label116.Text = "Date";
            this.label117.AutoSize = true;
            this.label117.Location = new System.Drawing.Point(209, 96);
            this.label117.Name = "label117";
            this.label117.Size = new System.Drawing.Size(48, 13);
            this.label117.TabIndex = 218;
            this.label117.Text = "Revision";
            this.label118.AutoSize = true;
            this.label118.Location = new System.Drawing.Point(2, 96);
            this.label118.Name = "label118";
            this.label118.Size = new System.Drawing.Size(64, 13);
            this.label118.TabIndex = 217;
            this.label118.Text = "Part number";
            this.label119.AutoSize = true;
            this.label119.Location = new System.Drawing.Point(221, 59);
            this.label119.Name = "label119";
            this.label119.Size = new System.Drawing.Size(42, 13);
            this.label119.TabIndex = 216;
            this.label119.Text = "Tape #";
            this.label120.AutoSize = true;
            this.label120.Location = new System.Drawing.Point(12, 59);
            this.label120.Name = "label120";
            this.label120.Size = new System.Drawing.Size(51, 13);
            this.label120.TabIndex = 215;
            this.label120.Text = "Customer";
            this.setupsendbutton.Location = new System.Drawing.Point(224, 584);
            this.setupsendbutton.Name = "setupsendbutton";
            this.setupsendbutton.Size = new System.Drawing.Size(75, 23);
            this.setupsendbutton.TabIndex = 214;
            this.setupsendbutton.Text = "Send Page";
            this.setupsendbutton.UseVisualStyleBackColor = true;
            this.setupsendbutton.Click += new System.EventHandler(this.setupsendbutton_Click);
            // 
            // tabPage24
            // 
            this.tabPage24.BackColor = System.Drawing.Color.Gainsboro;
            this.tabPage24.Controls.Add(this.button60);
            this.tabPage24.Controls.Add(this.button59);
            this.tabPage24.Controls.Add(this.edit12);
            this.tabPage24.Controls.Add(this.edit12label);
            this.tabPage24.Controls.Add(this.edit11);
            this.tabPage24.Controls.Add(this.edit11label);
            this.tabPage24.Controls.Add(this.edit10);
            this.tabPage24.Controls.Add(this.edit10label);
            this.tabPage24.Controls.Add(this.button3);
            this.tabPage24.Controls.Add(this.finishinsertbutton);
            this.tabPage24.Controls.Add(this.editpatterntextBox);
            this.tabPage24.Controls.Add(this.edit9);
            this.tabPage24.Controls.Add(this.edit8);
            this.tabPage24.Controls.Add(this.edit9label);
            this.tabPage24.Controls.Add(this.edit8label);
            this.tabPage24.Controls.Add(this.edit7label);
            this.tabPage24.Controls.Add(this.edit7);
            this.tabPage24.Controls.Add(this.groupBox11);
            this.tabPage24.Controls.Add(this.groupBox10);
            this.tabPage24.Controls.Add(this.canceleditbutton);
            this.tabPage24.Controls.Add(this.edit6label);
            this.tabPage24.Controls.Add(this.edit5label);
            this.tabPage24.Controls.Add(this.edit4label);
            this.tabPage24.Controls.Add(this.edit6);
            this.tabPage24.Controls.Add(this.edit5);
            this.tabPage24.Controls.Add(this.edit4);
            this.tabPage24.Controls.Add(this.insertbutton);
            this.tabPage24.Controls.Add(this.deletebutton);
            this.tabPage24.Controls.Add(this.edit1label);
            this.tabPage24.Controls.Add(this.edit1);
            this.tabPage24.Controls.Add(this.label73);
            this.tabPage24.Controls.Add(this.edit3label);
            this.tabPage24.Controls.Add(this.edit2label);
            this.tabPage24.Controls.Add(this.edit3);
            this.tabPage24.Controls.Add(this.edit2);
            this.tabPage24.Controls.Add(this.angleeditbutton);
            this.tabPage24.Controls.Add(this.angleeditcomboBox);
            this.tabPage24.Controls.Add(this.editsetbutton);
            this.tabPage24.Controls.Add(this.angleinfotextBox);
            this.tabPage24.Location = new System.Drawing.Point(4, 22);
            this.tabPage24.Name = "tabPage24";
            this.tabPage24.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage24.Size = new System.Drawing.Size(520, 673);
            this.tabPage24.TabIndex = 4;
            this.tabPage24.Text = "Edit";
            this.tabPage24.Click += new System.EventHandler(this.tabPage24_Click);
            // 
            // button60
            // 
            this.button60.Location = new System.Drawing.Point(421, 333);
            this.button60.Name = "button60";
            this.button60.Size = new System.Drawing.Size(86, 23);
            this.button60.TabIndex = 67;
            this.button60.Text = "Change Font";
            this.button60.UseVisualStyleBackColor = true;
            this.button60.Click += new System.EventHandler(this.button60_Click);
            // 
            // button59
            // 
            this.button59.Location = new System.Drawing.Point(308, 333);
            this.button59.Name = "button59";
            this.button59.Size = new System.Drawing.Size(95, 23);
            this.button59.TabIndex = 66;
            this.button59.Text = "Expand Edit Box";
            this.button59.UseVisualStyleBackColor = true;
            this.button59.Click += new System.EventHandler(this.button59_Click);
            // 
            // edit12
            // 
            this.edit12.Location = new System.Drawing.Point(111, 337);
            this.edit12.Name = "edit12";
            this.edit12.Size = new System.Drawing.Size(75, 20);
            this.edit12.TabIndex = 63;
            this.edit12.Visible = false;
            // 
            // edit12label
            // 
            this.edit12label.AutoSize = true;
            this.edit12label.Location = new System.Drawing.Point(33, 343);
            this.edit12label.Name = "edit12label";
            this.edit12label.Size = new System.Drawing.Size(47, 13);
            this.edit12label.TabIndex = 62;
            this.edit12label.Text = "label209";
            this.edit12label.Visible = false;
            // 
            // edit11
            // 
            this.edit11.Location = new System.Drawing.Point(212, 314);
            this.edit11.Name = "edit11";
            this.edit11.Size = new System.Drawing.Size(57, 20);
            this.edit11.TabIndex = 61;
            this.edit11.Visible = false;
            // 
            // edit11label
            // 
            this.edit11label.AutoSize = true;
            this.edit11label.Location = new System.Drawing.Point(163, 317);
            this.edit11label.Name = "edit11label";
            this.edit11label.Size = new System.Drawing.Size(44, 13);
            this.edit11label.TabIndex = 60;
            this.edit11label.Text = "RPM  S";
            this.edit11label.Visible = false;
            // 
            // edit10
            // 
            this.edit10.Location = new System.Drawing.Point(111, 314);
            this.edit10.Name = "edit10";
            this.edit10.Size = new System.Drawing.Size(46, 20);
            this.edit10.TabIndex = 59;
            this.edit10.Visible = false;
            this.edit10.WordWrap = false;
            // 
            // edit10label
            // 
            this.edit10label.AutoSize = true;
            this.edit10label.Location = new System.Drawing.Point(41, 317);
            this.edit10label.Name = "edit10label";
            this.edit10label.Size = new System.Drawing.Size(69, 13);
            this.edit10label.TabIndex = 58;
            this.edit10label.Text = "Spindle on M";
            this.edit10label.Visible = false;
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(248, 36);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(85, 23);
            this.button3.TabIndex = 52;
            this.button3.Text = "Cancel Insert";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Visible = false;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // finishinsertbutton
            // 
            this.finishinsertbutton.Location = new System.Drawing.Point(429, 20);
            this.finishinsertbutton.Name = "finishinsertbutton";
            this.finishinsertbutton.Size = new System.Drawing.Size(75, 23);
            this.finishinsertbutton.TabIndex = 51;
            this.finishinsertbutton.Text = "Finish Insert";
            this.finishinsertbutton.UseVisualStyleBackColor = true;
            this.finishinsertbutton.Visible = false;
            this.finishinsertbutton.Click += new System.EventHandler(this.finishinsertbutton_Click);
            // 
            // editpatterntextBox
            // 
            this.editpatterntextBox.Location = new System.Drawing.Point(404, 75);
            this.editpatterntextBox.Multiline = true;
            this.editpatterntextBox.Name = "editpatterntextBox";
            this.editpatterntextBox.Size = new System.Drawing.Size(103, 182);
            this.editpatterntextBox.TabIndex = 50;
            this.editpatterntextBox.Visible = false;
            // 
            // edit9
            // 
            this.edit9.Location = new System.Drawing.Point(111, 288);
            this.edit9.Name = "edit9";
            this.edit9.Size = new System.Drawing.Size(100, 20);
            this.edit9.TabIndex = 49;
            this.edit9.Visible = false;
            // 
            // edit8
            // 
            this.edit8.Location = new System.Drawing.Point(111, 259);
            this.edit8.Name = "edit8";
            this.edit8.Size = new System.Drawing.Size(100, 20);
            this.edit8.TabIndex = 48;
            this.edit8.Visible = false;
            // 
            // edit9label
            // 
            this.edit9label.AutoSize = true;
            this.edit9label.Location = new System.Drawing.Point(27, 288);
            this.edit9label.Name = "edit9label";
            this.edit9label.Size = new System.Drawing.Size(35, 13);
            this.edit9label.TabIndex = 47;
            this.edit9label.Text = "label9";
            this.edit9label.Visible = false;
            // 
            // edit8label
            // 
            this.edit8label.AutoSize = true;
            this.edit8label.Location = new System.Drawing.Point(19, 262);
            this.edit8label.Name = "edit8label";
            this.edit8label.Size = new System.Drawing.Size(35, 13);
            this.edit8label.TabIndex = 46;
            this.edit8label.Text = "label8";
            this.edit8label.Visible = false;
            // 
            // edit7label
            // 
            this.edit7label.AutoSize = true;
            this.edit7label.Location = new System.Drawing.Point(33, 233);
            this.edit7label.Name = "edit7label";
            this.edit7label.Size = new System.Drawing.Size(35, 13);
            this.edit7label.TabIndex = 45;
            this.edit7label.Text = "label7";
            this.edit7label.Visible = false;
            // 
            // edit7
            // 
            this.edit7.Location = new System.Drawing.Point(111, 230);
            this.edit7.Name = "edit7";
            this.edit7.Size = new System.Drawing.Size(100, 20);
            this.edit7.TabIndex = 44;
            this.edit7.Visible = false;
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.radioButton8);
            this.groupBox11.Controls.Add(this.edit7radioButton);
            this.groupBox11.Controls.Add(this.edit6radioButton);
            this.groupBox11.Location = new System.Drawing.Point(275, 253);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(173, 75);
            this.groupBox11.TabIndex = 43;
            this.groupBox11.TabStop = false;
            this.groupBox11.Visible = false;
            // 
            // radioButton8
            // 
            this.radioButton8.AutoSize = true;
            this.radioButton8.Location = new System.Drawing.Point(6, 56);
            this.radioButton8.Name = "radioButton8";
            this.radioButton8.Size = new System.Drawing.Size(85, 17);
            this.radioButton8.TabIndex = 2;
            this.radioButton8.TabStop = true;
            this.radioButton8.Text = "radioButton8";
            this.radioButton8.UseVisualStyleBackColor = true;
            // 
            // edit7radioButton
            // 
            this.edit7radioButton.AutoSize = true;
            this.edit7radioButton.Location = new System.Drawing.Point(6, 33);
            this.edit7radioButton.Name = "edit7radioButton";
            this.edit7radioButton.Size = new System.Drawing.Size(85, 17);
            this.edit7radioButton.TabIndex = 1;
            this.edit7radioButton.TabStop = true;
            this.edit7radioButton.Text = "radioButton4";
            this.edit7radioButton.UseVisualStyleBackColor = true;
            this.edit7radioButton.Visible = false;
            // 
            // edit6radioButton
            // 
            this.edit6radioButton.AutoSize = true;
            this.edit6radioButton.Location = new System.Drawing.Point(6, 10);
            this.edit6radioButton.Name = "edit6radioButton";
            this.edit6radioButton.Size = new System.Drawing.Size(85, 17);
            this.edit6radioButton.TabIndex = 0;
            this.edit6radioButton.TabStop = true;
            this.edit6radioButton.Text = "radioButton3";
            this.edit6radioButton.UseVisualStyleBackColor = true;
            this.edit6radioButton.Visible = false;
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.edit9radioButton);
            this.groupBox10.Controls.Add(this.edit8radioButton);
            this.groupBox10.Controls.Add(this.edit5radioButton);
            this.groupBox10.Controls.Add(this.edit4radioButton);
            this.groupBox10.Controls.Add(this.edit3radioButton);
            this.groupBox10.Controls.Add(this.edit2radioButton);
            this.groupBox10.Controls.Add(this.edit1radioButton);
            this.groupBox10.Location = new System.Drawing.Point(236, 80);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(144, 170);
            this.groupBox10.TabIndex = 42;
            this.groupBox10.TabStop = false;
            this.groupBox10.Visible = false;
            this.groupBox10.Enter += new System.EventHandler(this.groupBox10_Enter);
            // 
            // edit9radioButton
            // 
            this.edit9radioButton.AutoSize = true;
            this.edit9radioButton.Location = new System.Drawing.Point(6, 150);
            this.edit9radioButton.Name = "edit9radioButton";
            this.edit9radioButton.Size = new System.Drawing.Size(85, 17);
            this.edit9radioButton.TabIndex = 6;
            this.edit9radioButton.TabStop = true;
            this.edit9radioButton.Text = "radioButton9";
            this.edit9radioButton.UseVisualStyleBackColor = true;
            this.edit9radioButton.Visible = false;
            // 
            // edit8radioButton
            // 
            this.edit8radioButton.AutoSize = true;
            this.edit8radioButton.Location = new System.Drawing.Point(6, 127);
            this.edit8radioButton.Name = "edit8radioButton";
            this.edit8radioButton.Size = new System.Drawing.Size(85, 17);
            this.edit8radioButton.TabIndex = 5;
            this.edit8radioButton.TabStop = true;
            this.edit8radioButton.Text = "radioButton8";
            this.edit8radioButton.UseVisualStyleBackColor = true;
            this.edit8radioButton.Visible = false;
            // 
            // edit5radioButton
            // 
            this.edit5radioButton.AutoSize = true;
            this.edit5radioButton.Location = new System.Drawing.Point(6, 104);
            this.edit5radioButton.Name = "edit5radioButton";
            this.edit5radioButton.Size = new System.Drawing.Size(85, 17);
            this.edit5radioButton.TabIndex = 4;
            this.edit5radioButton.TabStop = true;
            this.edit5radioButton.Text = "radioButton7";
            this.edit5radioButton.UseVisualStyleBackColor = true;
            this.edit5radioButton.Visible = false;
            // 
            // edit4radioButton
            // 
            this.edit4radioButton.AutoSize = true;
            this.edit4radioButton.Location = new System.Drawing.Point(6, 81);
            this.edit4radioButton.Name = "edit4radioButton";
            this.edit4radioButton.Size = new System.Drawing.Size(85, 17);
            this.edit4radioButton.TabIndex = 3;
            this.edit4radioButton.TabStop = true;
            this.edit4radioButton.Text = "radioButton6";
            this.edit4radioButton.UseVisualStyleBackColor = true;
            this.edit4radioButton.Visible = false;
            // 
            // edit3radioButton
            // 
            this.edit3radioButton.AutoSize = true;
            this.edit3radioButton.Location = new System.Drawing.Point(6, 58);
            this.edit3radioButton.Name = "edit3radioButton";
            this.edit3radioButton.Size = new System.Drawing.Size(85, 17);
            this.edit3radioButton.TabIndex = 2;
            this.edit3radioButton.TabStop = true;
            this.edit3radioButton.Text = "radioButton5";
            this.edit3radioButton.UseVisualStyleBackColor = true;
            this.edit3radioButton.Visible = false;
            // 
            // edit2radioButton
            // 
            this.edit2radioButton.AutoSize = true;
            this.edit2radioButton.Location = new System.Drawing.Point(6, 35);
            this.edit2radioButton.Name = "edit2radioButton";
            this.edit2radioButton.Size = new System.Drawing.Size(85, 17);
            this.edit2radioButton.TabIndex = 1;
            this.edit2radioButton.TabStop = true;
            this.edit2radioButton.Text = "radioButton4";
            this.edit2radioButton.UseVisualStyleBackColor = true;
            this.edit2radioButton.Visible = false;
            // 
            // edit1radioButton
            // 
            this.edit1radioButton.AutoSize = true;
            this.edit1radioButton.Location = new System.Drawing.Point(6, 12);
            this.edit1radioButton.Name = "edit1radioButton";
            this.edit1radioButton.Size = new System.Drawing.Size(85, 17);
            this.edit1radioButton.TabIndex = 0;
            this.edit1radioButton.TabStop = true;
            this.edit1radioButton.Text = "radioButton3";
            this.edit1radioButton.UseVisualStyleBackColor = true;
            this.edit1radioButton.Visible = false;
            // 
            // canceleditbutton
            // 
            this.canceleditbutton.Location = new System.Drawing.Point(275, 7);
            this.canceleditbutton.Name = "canceleditbutton";
            this.canceleditbutton.Size = new System.Drawing.Size(75, 23);
            this.canceleditbutton.TabIndex = 41;
            this.canceleditbutton.Text = "Cancel";
            this.canceleditbutton.UseVisualStyleBackColor = true;
            this.canceleditbutton.Click += new System.EventHandler(this.canceleditbutton_Click);
            // 
            // edit6label
            // 
            this.edit6label.AutoSize = true;
            this.edit6label.Location = new System.Drawing.Point(31, 203);
            this.edit6label.Name = "edit6label";
            this.edit6label.Size = new System.Drawing.Size(35, 13);
            this.edit6label.TabIndex = 40;
            this.edit6label.Text = "label6";
            this.edit6label.Visible = false;
            // 
            // edit5label
            // 
            this.edit5label.AutoSize = true;
            this.edit5label.Location = new System.Drawing.Point(19, 171);
            this.edit5label.Name = "edit5label";
            this.edit5label.Size = new System.Drawing.Size(35, 13);
            this.edit5label.TabIndex = 39;
            this.edit5label.Text = "label5";
            this.edit5label.Visible = false;
            // 
            // edit4label
            // 
            this.edit4label.AutoSize = true;
            this.edit4label.Location = new System.Drawing.Point(13, 145);
            this.edit4label.Name = "edit4label";
            this.edit4label.Size = new System.Drawing.Size(35, 13);
            this.edit4label.TabIndex = 38;
            this.edit4label.Text = "label4";
            this.edit4label.Visible = false;
            // 
            // edit6
            // 
            this.edit6.Location = new System.Drawing.Point(111, 200);
            this.edit6.Name = "edit6";
            this.edit6.Size = new System.Drawing.Size(100, 20);
            this.edit6.TabIndex = 37;
            this.edit6.Visible = false;
            // 
            // edit5
            // 
            this.edit5.Location = new System.Drawing.Point(111, 168);
            this.edit5.Name = "edit5";
            this.edit5.Size = new System.Drawing.Size(100, 20);
            this.edit5.TabIndex = 36;
            this.edit5.Visible = false;
            this.edit5.TextChanged += new System.EventHandler(this.edit5_TextChanged);
            // 
            // edit4
            // 
            this.edit4.Location = new System.Drawing.Point(111, 142);
            this.edit4.Name = "edit4";
            this.edit4.Size = new System.Drawing.Size(100, 20);
            this.edit4.TabIndex = 35;
            this.edit4.Visible = false;
            // 
            // insertbutton
            // 
            this.insertbutton.Location = new System.Drawing.Point(372, 20);
            this.insertbutton.Name = "insertbutton";
            this.insertbutton.Size = new System.Drawing.Size(55, 23);
            this.insertbutton.TabIndex = 34;
            this.insertbutton.Text = "Insert";
            this.insertbutton.UseVisualStyleBackColor = true;
            this.insertbutton.Click += new System.EventHandler(this.insertbutton_Click);
            // 
            // deletebutton
            // 
            this.deletebutton.Location = new System.Drawing.Point(372, 51);
            this.deletebutton.Name = "deletebutton";
            this.deletebutton.Size = new System.Drawing.Size(55, 23);
            this.deletebutton.TabIndex = 33;
            this.deletebutton.Text = "Delete";
            this.deletebutton.UseVisualStyleBackColor = true;
            this.deletebutton.Click += new System.EventHandler(this.button14_Click);
            // 
            // edit1label
            // 
            this.edit1label.AutoSize = true;
            this.edit1label.Location = new System.Drawing.Point(21, 56);
            this.edit1label.Name = "edit1label";
            this.edit1label.Size = new System.Drawing.Size(41, 13);
            this.edit1label.TabIndex = 32;
            this.edit1label.Text = "label74";
            this.edit1label.Visible = false;
            // 
            // edit1
            // 
            this.edit1.Location = new System.Drawing.Point(111, 53);
            this.edit1.Name = "edit1";
            this.edit1.Size = new System.Drawing.Size(100, 20);
            this.edit1.TabIndex = 31;
            this.edit1.Visible = false;
            this.edit1.TextChanged += new System.EventHandler(this.edit1_TextChanged);
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label73.ForeColor = System.Drawing.Color.Red;
            this.label73.Location = new System.Drawing.Point(6, 32);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(60, 20);
            this.label73.TabIndex = 30;
            this.label73.Text = "label73";
            this.label73.Visible = false;
            // 
            // edit3label
            // 
            this.edit3label.AutoSize = true;
            this.edit3label.Location = new System.Drawing.Point(13, 119);
            this.edit3label.Name = "edit3label";
            this.edit3label.Size = new System.Drawing.Size(41, 13);
            this.edit3label.TabIndex = 29;
            this.edit3label.Text = "label71";
            this.edit3label.Visible = false;
            // 
            // edit2label
            // 
            this.edit2label.AutoSize = true;
            this.edit2label.Location = new System.Drawing.Point(7, 85);
            this.edit2label.Name = "edit2label";
            this.edit2label.Size = new System.Drawing.Size(41, 13);
            this.edit2label.TabIndex = 28;
            this.edit2label.Text = "label70";
            this.edit2label.Visible = false;
            // 
            // edit3
            // 
            this.edit3.Location = new System.Drawing.Point(111, 116);
            this.edit3.Name = "edit3";
            this.edit3.Size = new System.Drawing.Size(100, 20);
            this.edit3.TabIndex = 27;
            this.edit3.Visible = false;
            // 
            // edit2
            // 
            this.edit2.Location = new System.Drawing.Point(111, 82);
            this.edit2.Name = "edit2";
            this.edit2.Size = new System.Drawing.Size(100, 20);
            this.edit2.TabIndex = 26;
            this.edit2.Visible = false;
            this.edit2.TextChanged += new System.EventHandler(this.textBox22_TextChanged);
            // 
            // angleeditbutton
            // 
            this.angleeditbutton.Location = new System.Drawing.Point(22, 7);
            this.angleeditbutton.Name = "angleeditbutton";
            this.angleeditbutton.Size = new System.Drawing.Size(73, 22);
            this.angleeditbutton.TabIndex = 17;
            this.angleeditbutton.Text = "Start edit #";
            this.angleeditbutton.UseVisualStyleBackColor = true;
            this.angleeditbutton.Click += new System.EventHandler(this.angleeditbutton_Click);
            // 
            // angleeditcomboBox
            // 
            this.angleeditcomboBox.FormattingEnabled = true;
            this.angleeditcomboBox.Location = new System.Drawing.Point(111, 9);
            this.angleeditcomboBox.Name = "angleeditcomboBox";
            this.angleeditcomboBox.Size = new System.Drawing.Size(64, 21);
            this.angleeditcomboBox.TabIndex = 19;
            this.angleeditcomboBox.SelectedIndexChanged += new System.EventHandler(this.angleeditcomboBox_SelectedIndexChanged);
            this.angleeditcomboBox.TextUpdate += new System.EventHandler(this.angleeditcomboBox_TextUpdate);
            this.angleeditcomboBox.ValueMemberChanged += new System.EventHandler(this.angleeditcomboBox_ValueMemberChanged);
            this.angleeditcomboBox.TextChanged += new System.EventHandler(this.angleeditcomboBox_TextChanged);
            // 
            // editsetbutton
            // 
            this.editsetbutton.Location = new System.Drawing.Point(196, 6);
            this.editsetbutton.Name = "editsetbutton";
            this.editsetbutton.Size = new System.Drawing.Size(73, 23);
            this.editsetbutton.TabIndex = 25;
            this.editsetbutton.Text = "save edit";
            this.editsetbutton.UseVisualStyleBackColor = true;
            this.editsetbutton.Click += new System.EventHandler(this.editsetbutton_Click);
            // 
            // angleinfotextBox
            // 
            this.angleinfotextBox.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.angleinfotextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.angleinfotextBox.Location = new System.Drawing.Point(10, 359);
            this.angleinfotextBox.Multiline = true;
            this.angleinfotextBox.Name = "angleinfotextBox";
            this.angleinfotextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.angleinfotextBox.Size = new System.Drawing.Size(492, 309);
            this.angleinfotextBox.TabIndex = 16;
            this.angleinfotextBox.WordWrap = false;
            this.angleinfotextBox.TextChanged += new System.EventHandler(this.angleinfotextBox_TextChanged);
            // 
            // tabPage8
            // 
            this.tabPage8.BackColor = System.Drawing.Color.Gainsboro;
            this.tabPage8.Controls.Add(this.groupBox22);
            this.tabPage8.Controls.Add(this.button115);
            this.tabPage8.Controls.Add(this.button69);
            this.tabPage8.Controls.Add(this.button66);
            this.tabPage8.Controls.Add(this.button67);
            this.tabPage8.Controls.Add(this.button65);
            this.tabPage8.Controls.Add(this.button64);
            this.tabPage8.Controls.Add(this.button68);
            this.tabPage8.Controls.Add(this.NtextBox);
            this.tabPage8.Controls.Add(this.button63);
            this.tabPage8.Controls.Add(this.button70);
            this.tabPage8.Controls.Add(this.button53);
            this.tabPage8.Controls.Add(this.label83);
            this.tabPage8.Controls.Add(this.button74);
            this.tabPage8.Controls.Add(this.spacesbutton);
            this.tabPage8.Controls.Add(this.label86);
            this.tabPage8.Controls.Add(this.incrementtextBox);
            this.tabPage8.Controls.Add(this.label69);
            this.tabPage8.Controls.Add(this.label174);
            this.tabPage8.Controls.Add(this.button73);
            this.tabPage8.Controls.Add(this.label58);
            this.tabPage8.Controls.Add(this.button52);
            this.tabPage8.Controls.Add(this.button72);
            this.tabPage8.Controls.Add(this.button71);
            this.tabPage8.Controls.Add(this.button49);
            this.tabPage8.Controls.Add(this.label84);
            this.tabPage8.Location = new System.Drawing.Point(4, 22);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage8.Size = new System.Drawing.Size(520, 673);
            this.tabPage8.TabIndex = 5;
            this.tabPage8.Text = "Line Numbers";
            // 
            // groupBox22
            // 
            this.groupBox22.Controls.Add(this.label15);
            this.groupBox22.Controls.Add(this.tooldiametertextBox);
            this.groupBox22.Controls.Add(this.textBox46);
            this.groupBox22.Controls.Add(this.label19);
            this.groupBox22.Controls.Add(this.button77);
            this.groupBox22.Controls.Add(this.button76);
            this.groupBox22.Location = new System.Drawing.Point(356, 267);
            this.groupBox22.Name = "groupBox22";
            this.groupBox22.Size = new System.Drawing.Size(148, 321);
            this.groupBox22.TabIndex = 154;
            this.groupBox22.TabStop = false;
            this.groupBox22.Text = "not visible";
            this.groupBox22.Visible = false;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(26, 36);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(64, 13);
            this.label15.TabIndex = 59;
            this.label15.Text = "Tool Radius";
            // 
            // tooldiametertextBox
            // 
            this.tooldiametertextBox.Location = new System.Drawing.Point(80, 33);
            this.tooldiametertextBox.Name = "tooldiametertextBox";
            this.tooldiametertextBox.Size = new System.Drawing.Size(52, 20);
            this.tooldiametertextBox.TabIndex = 46;
            // 
            // textBox46
            // 
            this.textBox46.Location = new System.Drawing.Point(80, 60);
            this.textBox46.Name = "textBox46";
            this.textBox46.Size = new System.Drawing.Size(40, 20);
            this.textBox46.TabIndex = 149;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(33, 63);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(42, 13);
            this.label19.TabIndex = 150;
            this.label19.Text = "Retract";
            // 
            // button77
            // 
            this.button77.Location = new System.Drawing.Point(29, 189);
            this.button77.Name = "button77";
            this.button77.Size = new System.Drawing.Size(85, 23);
            this.button77.TabIndex = 144;
            this.button77.Text = "Show Textbox";
            this.button77.UseVisualStyleBackColor = true;
            this.button77.Click += new System.EventHandler(this.button77_Click);
            // 
            // button76
            // 
            this.button76.Location = new System.Drawing.Point(29, 160);
            this.button76.Name = "button76";
            this.button76.Size = new System.Drawing.Size(78, 23);
            this.button76.TabIndex = 143;
            this.button76.Text = "Hide Textbox";
            this.button76.UseVisualStyleBackColor = true;
            this.button76.Click += new System.EventHandler(this.button76_Click);
            // 
            // button115
            // 
            this.button115.Location = new System.Drawing.Point(12, 54);
            this.button115.Name = "button115";
            this.button115.Size = new System.Drawing.Size(22, 23);
            this.button115.TabIndex = 97;
            this.button115.Text = "1";
            this.button115.UseVisualStyleBackColor = true;
            this.button115.Click += new System.EventHandler(this.button115_Click);
            // 
            // button69
            // 
            this.button69.Location = new System.Drawing.Point(187, 54);
            this.button69.Name = "button69";
            this.button69.Size = new System.Drawing.Size(42, 23);
            this.button69.TabIndex = 87;
            this.button69.Text = "400";
            this.button69.UseVisualStyleBackColor = true;
            this.button69.Click += new System.EventHandler(this.button69_Click);
            // 
            // button66
            // 
            this.button66.Location = new System.Drawing.Point(43, 54);
            this.button66.Name = "button66";
            this.button66.Size = new System.Drawing.Size(42, 23);
            this.button66.TabIndex = 84;
            this.button66.Text = "100";
            this.button66.UseVisualStyleBackColor = true;
            this.button66.Click += new System.EventHandler(this.button66_Click);
            // 
            // button67
            // 
            this.button67.Location = new System.Drawing.Point(91, 54);
            this.button67.Name = "button67";
            this.button67.Size = new System.Drawing.Size(42, 23);
            this.button67.TabIndex = 85;
            this.button67.Text = "200";
            this.button67.UseVisualStyleBackColor = true;
            this.button67.Click += new System.EventHandler(this.button67_Click);
            // 
            // button65
            // 
            this.button65.Location = new System.Drawing.Point(134, 198);
            this.button65.Name = "button65";
            this.button65.Size = new System.Drawing.Size(153, 23);
            this.button65.TabIndex = 96;
            this.button65.Text = "Set Start=1 Increment=1";
            this.button65.UseVisualStyleBackColor = true;
            this.button65.Click += new System.EventHandler(this.button65_Click);
            // 
            // button64
            // 
            this.button64.Location = new System.Drawing.Point(134, 245);
            this.button64.Name = "button64";
            this.button64.Size = new System.Drawing.Size(153, 23);
            this.button64.TabIndex = 95;
            this.button64.Text = "Set Start=10 Increment=5";
            this.button64.UseVisualStyleBackColor = true;
            this.button64.Click += new System.EventHandler(this.button64_Click);
            // 
            // button68
            // 
            this.button68.Location = new System.Drawing.Point(139, 54);
            this.button68.Name = "button68";
            this.button68.Size = new System.Drawing.Size(42, 23);
            this.button68.TabIndex = 86;
            this.button68.Text = "300";
            this.button68.UseVisualStyleBackColor = true;
            this.button68.Click += new System.EventHandler(this.button68_Click);
            // 
            // NtextBox
            // 
            this.NtextBox.AllowDrop = true;
            this.NtextBox.Location = new System.Drawing.Point(209, 121);
            this.NtextBox.Name = "NtextBox";
            this.NtextBox.Size = new System.Drawing.Size(58, 20);
            this.NtextBox.TabIndex = 62;
            this.NtextBox.Text = "1";
            // 
            // button63
            // 
            this.button63.Location = new System.Drawing.Point(134, 303);
            this.button63.Name = "button63";
            this.button63.Size = new System.Drawing.Size(153, 23);
            this.button63.TabIndex = 94;
            this.button63.Text = "Set Start=10  Increment=10";
            this.button63.UseVisualStyleBackColor = true;
            this.button63.Click += new System.EventHandler(this.button63_Click);
            // 
            // button70
            // 
            this.button70.Location = new System.Drawing.Point(235, 54);
            this.button70.Name = "button70";
            this.button70.Size = new System.Drawing.Size(42, 23);
            this.button70.TabIndex = 88;
            this.button70.Text = "500";
            this.button70.UseVisualStyleBackColor = true;
            this.button70.Click += new System.EventHandler(this.button70_Click);
            // 
            // button53
            // 
            this.button53.Location = new System.Drawing.Point(147, 450);
            this.button53.Name = "button53";
            this.button53.Size = new System.Drawing.Size(106, 23);
            this.button53.TabIndex = 81;
            this.button53.Text = "Add Line Numbers";
            this.button53.UseVisualStyleBackColor = true;
            this.button53.Click += new System.EventHandler(this.button53_Click);
            // 
            // label83
            // 
            this.label83.AutoSize = true;
            this.label83.Location = new System.Drawing.Point(112, 147);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(93, 13);
            this.label83.TabIndex = 69;
            this.label83.Text = "Increment Amount";
            // 
            // button74
            // 
            this.button74.Location = new System.Drawing.Point(440, 54);
            this.button74.Name = "button74";
            this.button74.Size = new System.Drawing.Size(42, 23);
            this.button74.TabIndex = 92;
            this.button74.Text = "900";
            this.button74.UseVisualStyleBackColor = true;
            this.button74.Click += new System.EventHandler(this.button74_Click);
            // 
            // spacesbutton
            // 
            this.spacesbutton.Location = new System.Drawing.Point(147, 524);
            this.spacesbutton.Name = "spacesbutton";
            this.spacesbutton.Size = new System.Drawing.Size(110, 23);
            this.spacesbutton.TabIndex = 65;
            this.spacesbutton.Text = "Remove Spaces";
            this.spacesbutton.UseVisualStyleBackColor = true;
            this.spacesbutton.Click += new System.EventHandler(this.spacesbutton_Click);
            // 
            // label86
            // 
            this.label86.AutoSize = true;
            this.label86.Location = new System.Drawing.Point(127, 509);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(152, 13);
            this.label86.TabIndex = 73;
            this.label86.Text = "Remove all spaces in program.";
            // 
            // incrementtextBox
            // 
            this.incrementtextBox.Location = new System.Drawing.Point(209, 145);
            this.incrementtextBox.Name = "incrementtextBox";
            this.incrementtextBox.Size = new System.Drawing.Size(58, 20);
            this.incrementtextBox.TabIndex = 68;
            this.incrementtextBox.Text = "1";
            this.incrementtextBox.TextChanged += new System.EventHandler(this.incrementtextBox_TextChanged);
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Location = new System.Drawing.Point(109, 99);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(199, 13);
            this.label69.TabIndex = 64;
            this.label69.Text = "First Block will be 1 unless changed here";
            this.label69.Click += new System.EventHandler(this.label69_Click);
            // 
            // label174
            // 
            this.label174.AutoSize = true;
            this.label174.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label174.Location = new System.Drawing.Point(103, 12);
            this.label174.Name = "label174";
            this.label174.Size = new System.Drawing.Size(283, 30);
            this.label174.TabIndex = 93;
            this.label174.Text = "Set Start Box in one hundred increments.  \r\n(You can change these when you start" +
    " a new Tool )";
            // 
            // button73
            // 
            this.button73.Location = new System.Drawing.Point(344, 54);
            this.button73.Name = "button73";
            this.button73.Size = new System.Drawing.Size(42, 23);
            this.button73.TabIndex = 91;
            this.button73.Text = "700";
            this.button73.UseVisualStyleBackColor = true;
            this.button73.Click += new System.EventHandler(this.button73_Click);
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(131, 123);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(69, 13);
            this.label58.TabIndex = 63;
            this.label58.Text = "Start Number";
            // 
            // button52
            // 
            this.button52.Location = new System.Drawing.Point(197, 380);
            this.button52.Name = "button52";
            this.button52.Size = new System.Drawing.Size(134, 23);
            this.button52.TabIndex = 80;
            this.button52.Text = "Remove Line  Numbers";
            this.button52.UseVisualStyleBackColor = true;
            this.button52.Click += new System.EventHandler(this.button52_Click);
            // 
            // button72
            // 
            this.button72.Location = new System.Drawing.Point(392, 54);
            this.button72.Name = "button72";
            this.button72.Size = new System.Drawing.Size(42, 23);
            this.button72.TabIndex = 90;
            this.button72.Text = "800";
            this.button72.UseVisualStyleBackColor = true;
            this.button72.Click += new System.EventHandler(this.button72_Click);
            // 
            // button71
            // 
            this.button71.Location = new System.Drawing.Point(289, 54);
            this.button71.Name = "button71";
            this.button71.Size = new System.Drawing.Size(42, 23);
            this.button71.TabIndex = 89;
            this.button71.Text = "600";
            this.button71.UseVisualStyleBackColor = true;
            this.button71.Click += new System.EventHandler(this.button71_Click);
            // 
            // button49
            // 
            this.button49.Location = new System.Drawing.Point(91, 381);
            this.button49.Name = "button49";
            this.button49.Size = new System.Drawing.Size(75, 23);
            this.button49.TabIndex = 70;
            this.button49.Text = "Renumber";
            this.button49.UseVisualStyleBackColor = true;
            this.button49.Click += new System.EventHandler(this.button49_Click);
            // 
            // label84
            // 
            this.label84.AutoSize = true;
            this.label84.Location = new System.Drawing.Point(104, 359);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(227, 13);
            this.label84.TabIndex = 71;
            this.label84.Text = "Renumber will start with the number in this box.";
            // 
            // label156
            // 
            this.label156.AutoSize = true;
            this.label156.Location = new System.Drawing.Point(79, 10);
            this.label156.Name = "label156";
            this.label156.Size = new System.Drawing.Size(56, 13);
            this.label156.TabIndex = 153;
            this.label156.Text = "Tool Edge";
            // 
            // label90
            // 
            this.label90.AutoSize = true;
            this.label90.Location = new System.Drawing.Point(3, 102);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(70, 13);
            this.label90.TabIndex = 120;
            this.label90.Text = "Plus or Minus";
            // 
            // infoanglelabel
            // 
            this.infoanglelabel.AutoSize = true;
            this.infoanglelabel.Location = new System.Drawing.Point(72, 102);
            this.infoanglelabel.Name = "infoanglelabel";
            this.infoanglelabel.Size = new System.Drawing.Size(119, 13);
            this.infoanglelabel.TabIndex = 27;
            this.infoanglelabel.Text = "Left or Right side of tool";
            // 
            // arrayindextextbox
            // 
            this.arrayindextextbox.Location = new System.Drawing.Point(3, 77);
            this.arrayindextextbox.Name = "arrayindextextbox";
            this.arrayindextextbox.Size = new System.Drawing.Size(54, 20);
            this.arrayindextextbox.TabIndex = 50;
            // 
            // textBox11
            // 
            this.textBox11.Location = new System.Drawing.Point(82, 71);
            this.textBox11.Name = "textBox11";
            this.textBox11.Size = new System.Drawing.Size(37, 20);
            this.textBox11.TabIndex = 42;
            this.textBox11.Text = "0";
            this.textBox11.WordWrap = false;
            // 
            // textBox21
            // 
            this.textBox21.Location = new System.Drawing.Point(162, 52);
            this.textBox21.Name = "textBox21";
            this.textBox21.Size = new System.Drawing.Size(35, 20);
            this.textBox21.TabIndex = 127;
            // 
            // textBox17
            // 
            this.textBox17.Location = new System.Drawing.Point(82, 49);
            this.textBox17.Name = "textBox17";
            this.textBox17.Size = new System.Drawing.Size(37, 20);
            this.textBox17.TabIndex = 136;
            // 
            // textBox19
            // 
            this.textBox19.Location = new System.Drawing.Point(3, 37);
            this.textBox19.Name = "textBox19";
            this.textBox19.Size = new System.Drawing.Size(37, 20);
            this.textBox19.TabIndex = 154;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(22, 8);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(32, 13);
            this.label26.TabIndex = 155;
            this.label26.Text = "cycle";
            // 
            // textBox20
            // 
            this.textBox20.Location = new System.Drawing.Point(147, 26);
            this.textBox20.Name = "textBox20";
            this.textBox20.Size = new System.Drawing.Size(44, 20);
            this.textBox20.TabIndex = 156;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label166);
            this.panel1.Controls.Add(this.label165);
            this.panel1.Controls.Add(this.label156);
            this.panel1.Controls.Add(this.label164);
            this.panel1.Controls.Add(this.label90);
            this.panel1.Controls.Add(this.label163);
            this.panel1.Controls.Add(this.textBox17);
            this.panel1.Controls.Add(this.label162);
            this.panel1.Controls.Add(this.label161);
            this.panel1.Controls.Add(this.textBox20);
            this.panel1.Controls.Add(this.infoanglelabel);
            this.panel1.Controls.Add(this.textBox21);
            this.panel1.Controls.Add(this.label26);
            this.panel1.Controls.Add(this.arrayindextextbox);
            this.panel1.Controls.Add(this.textBox11);
            this.panel1.Controls.Add(this.textBox19);
            this.panel1.Location = new System.Drawing.Point(313, 654);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(206, 121);
            this.panel1.TabIndex = 73;
            this.panel1.Visible = false;
            // 
            // label166
            // 
            this.label166.AutoSize = true;
            this.label166.Location = new System.Drawing.Point(126, 80);
            this.label166.Name = "label166";
            this.label166.Size = new System.Drawing.Size(43, 13);
            this.label166.TabIndex = 162;
            this.label166.Text = "linenum";
            // 
            // label165
            // 
            this.label165.AutoSize = true;
            this.label165.Location = new System.Drawing.Point(79, 33);
            this.label165.Name = "label165";
            this.label165.Size = new System.Drawing.Size(58, 13);
            this.label165.TabIndex = 161;
            this.label165.Text = "linenumber";
            // 
            // label164
            // 
            this.label164.AutoSize = true;
            this.label164.Location = new System.Drawing.Point(10, 61);
            this.label164.Name = "label164";
            this.label164.Size = new System.Drawing.Size(55, 13);
            this.label164.TabIndex = 160;
            this.label164.Text = "arrayindex";
            // 
            // label163
            // 
            this.label163.AutoSize = true;
            this.label163.Location = new System.Drawing.Point(135, 52);
            this.label163.Name = "label163";
            this.label163.Size = new System.Drawing.Size(24, 13);
            this.label163.TabIndex = 159;
            this.label163.Text = "quit";
            // 
            // label162
            // 
            this.label162.AutoSize = true;
            this.label162.Location = new System.Drawing.Point(144, 10);
            this.label162.Name = "label162";
            this.label162.Size = new System.Drawing.Size(39, 13);
            this.label162.TabIndex = 158;
            this.label162.Text = "pickup";
            // 
            // label161
            // 
            this.label161.AutoSize = true;
            this.label161.Location = new System.Drawing.Point(3, 21);
            this.label161.Name = "label161";
            this.label161.Size = new System.Drawing.Size(66, 13);
            this.label161.TabIndex = 157;
            this.label161.Text = "canned start";
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // label167
            // 
            this.label167.AutoSize = true;
            this.label167.Location = new System.Drawing.Point(41, 41);
            this.label167.Name = "label167";
            this.label167.Size = new System.Drawing.Size(198, 39);
            this.label167.TabIndex = 2;
            this.label167.Text = "If you are turning towards the chuck the \r\ntool needs to be set  towards the chuc" +
    "k\r\nand vice versa.";
            // 
            // dimensionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.ClientSize = new System.Drawing.Size(1166, 675);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.findpanel);
            this.Controls.Add(this.filelabel);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.anglecodetextBox);
            this.Controls.Add(this.isclosedtextBox);
            this.Controls.Add(this.textBox31);
            this.DoubleBuffered = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "dimensionForm";
            this.Text = " ";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AngleForm_FormClosing);
            this.Load += new System.EventHandler(this.AngleForm_Load);
            this.SizeChanged += new System.EventHandler(this.AngleForm_SizeChanged);
            this.Resize += new System.EventHandler(this.dimensionForm_Resize);
            this.contextMenuStrip1.ResumeLayout(false);
            this.contextMenuStrip2.ResumeLayout(false);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.findpanel.ResumeLayout(false);
            this.findpanel.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.groupBox20.ResumeLayout(false);
            this.groupBox20.PerformLayout();
            this.groupBox19.ResumeLayout(false);
            this.groupBox19.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.groupBox35.ResumeLayout(false);
            this.groupBox35.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.tabControl2.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.tabControl5.ResumeLayout(false);
            this.tabPage26.ResumeLayout(false);
            this.tabPage26.PerformLayout();
            this.tabPage27.ResumeLayout(false);
            this.tabPage27.PerformLayout();
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            this.tabPage9.ResumeLayout(false);
            this.tabPage9.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.tabPage10.ResumeLayout(false);
            this.tabPage10.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.tabPage25.ResumeLayout(false);
            this.tabPage25.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.tabPage28.ResumeLayout(false);
            this.tabPage28.PerformLayout();
            this.groupBox23.ResumeLayout(false);
            this.groupBox23.PerformLayout();
            this.tabControl3.ResumeLayout(false);
            this.tabPage12.ResumeLayout(false);
            this.tabPage12.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox16.ResumeLayout(false);
            this.groupBox16.PerformLayout();
            this.groupBox15.ResumeLayout(false);
            this.groupBox15.PerformLayout();
            this.groupBox21.ResumeLayout(false);
            this.groupBox21.PerformLayout();
            this.groupBox17.ResumeLayout(false);
            this.groupBox17.PerformLayout();
            this.tabPage11.ResumeLayout(false);
            this.tabPage11.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox33.ResumeLayout(false);
            this.groupBox33.PerformLayout();
            this.groupBox32.ResumeLayout(false);
            this.groupBox32.PerformLayout();
            this.groupBox31.ResumeLayout(false);
            this.groupBox31.PerformLayout();
            this.tabPage13.ResumeLayout(false);
            this.tabPage13.PerformLayout();
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.tabPage16.ResumeLayout(false);
            this.tabPage16.PerformLayout();
            this.tabPage17.ResumeLayout(false);
            this.tabPage17.PerformLayout();
            this.tabPage20.ResumeLayout(false);
            this.tabPage20.PerformLayout();
            this.groupBox18.ResumeLayout(false);
            this.groupBox18.PerformLayout();
            this.tabPage7.ResumeLayout(false);
            this.tabPage7.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            this.tabPage19.ResumeLayout(false);
            this.tabControl4.ResumeLayout(false);
            this.tabPage22.ResumeLayout(false);
            this.tabPage22.PerformLayout();
            this.tabPage21.ResumeLayout(false);
            this.tabPage21.PerformLayout();
            this.tabPage24.ResumeLayout(false);
            this.tabPage24.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.tabPage8.ResumeLayout(false);
            this.tabPage8.PerformLayout();
            this.groupBox22.ResumeLayout(false);
            this.groupBox22.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
