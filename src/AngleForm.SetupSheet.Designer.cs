namespace CNCCodeShooter3_751
{
    public partial class AngleForm : System.Windows.Forms.Form
    {
        private void InitializeComponentPart6()
        {
            // 
            // label219
            // 
            this.label219.Location = new System.Drawing.Point(9, 41);
            this.label219.Name = "label219";
            this.label219.Size = new System.Drawing.Size(98, 13);
            this.label219.TabIndex = 33;
            this.label219.Text = "Start X tool position";
            // 
            // tabPage19
            // 
            this.tabPage19.BackColor = System.Drawing.Color.Gainsboro;
            this.tabPage19.Controls.Add(this.td12textBox);
            this.tabPage19.Controls.Add(this.td11textBox);
            this.tabPage19.Controls.Add(this.td10textBox);
            this.tabPage19.Controls.Add(this.td9textBox);
            this.tabPage19.Controls.Add(this.label140);
            this.tabPage19.Controls.Add(this.label139);
            this.tabPage19.Controls.Add(this.label138);
            this.tabPage19.Controls.Add(this.label137);
            this.tabPage19.Controls.Add(this.tool12sendbutton);
            this.tabPage19.Controls.Add(this.tool11sendbutton);
            this.tabPage19.Controls.Add(this.tool10sendbutton);
            this.tabPage19.Controls.Add(this.mdes12textBox);
            this.tabPage19.Controls.Add(this.tdes12textBox);
            this.tabPage19.Controls.Add(this.mdes11textBox);
            this.tabPage19.Controls.Add(this.tdes11textBox);
            this.tabPage19.Controls.Add(this.mdes10textBox);
            this.tabPage19.Controls.Add(this.tdes10textBox);
            this.tabPage19.Controls.Add(this.mdes9textBox);
            this.tabPage19.Controls.Add(this.tdes9textBox);
            this.tabPage19.Controls.Add(this.tool12textBox);
            this.tabPage19.Controls.Add(this.tool11textBox);
            this.tabPage19.Controls.Add(this.tool10textBox);
            this.tabPage19.Controls.Add(this.tool9textBox);
            this.tabPage19.Controls.Add(this.setupsendbutton);
            this.tabPage19.Controls.Add(this.label67);
            this.tabPage19.Controls.Add(this.td8textBox);
            this.tabPage19.Controls.Add(this.td7textBox);
            this.tabPage19.Controls.Add(this.td6textBox);
            this.tabPage19.Controls.Add(this.td5textBox);
            this.tabPage19.Controls.Add(this.td4textBox);
            this.tabPage19.Controls.Add(this.td3textBox);
            this.tabPage19.Controls.Add(this.td2textBox);
            this.tabPage19.Controls.Add(this.td1textBox);
            this.tabPage19.Controls.Add(this.label136);
            this.tabPage19.Controls.Add(this.label135);
            this.tabPage19.Controls.Add(this.label134);
            this.tabPage19.Controls.Add(this.label133);
            this.tabPage19.Controls.Add(this.label132);
            this.tabPage19.Controls.Add(this.label131);
            this.tabPage19.Controls.Add(this.label130);
            this.tabPage19.Controls.Add(this.label129);
            this.tabPage19.Controls.Add(this.tool9sendbutton);
            this.tabPage19.Controls.Add(this.tool8sendbutton);
            this.tabPage19.Controls.Add(this.tool7sendbutton);
            this.tabPage19.Controls.Add(this.tool6sendbutton);
            this.tabPage19.Controls.Add(this.tool5sendbutton);
            this.tabPage19.Controls.Add(this.tool4sendbutton);
            this.tabPage19.Controls.Add(this.tool3sendbutton);
            this.tabPage19.Controls.Add(this.tool2sendbutton);
            this.tabPage19.Controls.Add(this.tool1sendbutton);
            this.tabPage19.Controls.Add(this.mdes8textBox);
            this.tabPage19.Controls.Add(this.tdes8textBox);
            this.tabPage19.Controls.Add(this.mdes7textBox);
            this.tabPage19.Controls.Add(this.mdes6textBox);
            this.tabPage19.Controls.Add(this.mdes5textBox);
            this.tabPage19.Controls.Add(this.tdes7textBox);
            this.tabPage19.Controls.Add(this.tool8textBox);
            this.tabPage19.Controls.Add(this.tool7textBox);
            this.tabPage19.Controls.Add(this.tdes6textBox);
            this.tabPage19.Controls.Add(this.tdes5textBox);
            this.tabPage19.Controls.Add(this.tool6textBox);
            this.tabPage19.Controls.Add(this.tool5textBox);
            this.tabPage19.Controls.Add(this.mdes4textBox);
            this.tabPage19.Controls.Add(this.tdes4textBox);
            this.tabPage19.Controls.Add(this.mdes3textBox);
            this.tabPage19.Controls.Add(this.tdes3textBox);
            this.tabPage19.Controls.Add(this.tool4textBox);
            this.tabPage19.Controls.Add(this.tool3textBox);
            this.tabPage19.Controls.Add(this.mdes2textBox);
            this.tabPage19.Controls.Add(this.mdes1textBox);
            this.tabPage19.Controls.Add(this.tdes2textBox);
            this.tabPage19.Controls.Add(this.tdes1textBox);
            this.tabPage19.Controls.Add(this.tool2textBox);
            this.tabPage19.Controls.Add(this.tool1textBox);
            this.tabPage19.Controls.Add(this.label112);
            this.tabPage19.Controls.Add(this.label111);
            this.tabPage19.Controls.Add(this.label110);
            this.tabPage19.Controls.Add(this.label66);
            this.tabPage19.Controls.Add(this.nowbutton);
            this.tabPage19.Controls.Add(this.opdesriptiontextBox);
            this.tabPage19.Controls.Add(this.operationtextBox);
            this.tabPage19.Controls.Add(this.machinetextBox);
            this.tabPage19.Controls.Add(this.descriptiontextBox);
            this.tabPage19.Controls.Add(this.label109);
            this.tabPage19.Controls.Add(this.label113);
            this.tabPage19.Controls.Add(this.label114);
            this.tabPage19.Controls.Add(this.datetextBox);
            this.tabPage19.Controls.Add(this.revisiontextBox);
            this.tabPage19.Controls.Add(this.parttextBox);
            this.tabPage19.Controls.Add(this.tapetextBox);
            this.tabPage19.Controls.Add(this.customertextBox);
            this.tabPage19.Controls.Add(this.label115);
            this.tabPage19.Controls.Add(this.label116);
            this.tabPage19.Controls.Add(this.label117);
            this.tabPage19.Controls.Add(this.label118);
            this.tabPage19.Controls.Add(this.label119);
            this.tabPage19.Controls.Add(this.label120);
            this.tabPage19.Location = new System.Drawing.Point(4, 22);
            this.tabPage19.Name = "tabPage19";
            this.tabPage19.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage19.Size = new System.Drawing.Size(482, 677);
            this.tabPage19.TabIndex = 3;
            this.tabPage19.Text = "Set Up ";
            // 
            // td12textBox
            // 
            this.td12textBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.td12textBox.Location = new System.Drawing.Point(82, 529);
            this.td12textBox.Name = "td12textBox";
            this.td12textBox.Size = new System.Drawing.Size(38, 20);
            this.td12textBox.TabIndex = 438;
            // 
            // td11textBox
            // 
            this.td11textBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.td11textBox.Location = new System.Drawing.Point(82, 502);
            this.td11textBox.Name = "td11textBox";
            this.td11textBox.Size = new System.Drawing.Size(38, 20);
            this.td11textBox.TabIndex = 437;
            // 
            // td10textBox
            // 
            this.td10textBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.td10textBox.Location = new System.Drawing.Point(82, 476);
            this.td10textBox.Name = "td10textBox";
            this.td10textBox.Size = new System.Drawing.Size(38, 20);
            this.td10textBox.TabIndex = 436;
            // 
            // td9textBox
            // 
            this.td9textBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.td9textBox.Location = new System.Drawing.Point(82, 450);
            this.td9textBox.Name = "td9textBox";
            this.td9textBox.Size = new System.Drawing.Size(38, 20);
            this.td9textBox.TabIndex = 435;
            // 
            // label140
            // 
            this.label140.AutoSize = true;
            this.label140.Location = new System.Drawing.Point(34, 532);
            this.label140.Name = "label140";
            this.label140.Size = new System.Drawing.Size(14, 13);
            this.label140.TabIndex = 434;
            this.label140.Text = "T";
            // 
            // label139
            // 
            this.label139.AutoSize = true;
            this.label139.Location = new System.Drawing.Point(34, 505);
            this.label139.Name = "label139";
            this.label139.Size = new System.Drawing.Size(14, 13);
            this.label139.TabIndex = 433;
            this.label139.Text = "T";
            // 
            // label138
            // 
            this.label138.AutoSize = true;
            this.label138.Location = new System.Drawing.Point(34, 479);
            this.label138.Name = "label138";
            this.label138.Size = new System.Drawing.Size(14, 13);
            this.label138.TabIndex = 432;
            this.label138.Text = "T";
            // 
            // label137
            // 
            this.label137.AutoSize = true;
            this.label137.Location = new System.Drawing.Point(34, 456);
            this.label137.Name = "label137";
            this.label137.Size = new System.Drawing.Size(14, 13);
            this.label137.TabIndex = 431;
            this.label137.Text = "T";
            // 
            // tool12sendbutton
            // 
            this.tool12sendbutton.Location = new System.Drawing.Point(120, 526);
            this.tool12sendbutton.Name = "tool12sendbutton";
            this.tool12sendbutton.Size = new System.Drawing.Size(40, 23);
            this.tool12sendbutton.TabIndex = 430;
            this.tool12sendbutton.Text = "Send";
            this.tool12sendbutton.UseVisualStyleBackColor = true;
            this.tool12sendbutton.Click += new System.EventHandler(this.tool12sendbutton_Click_1);
            // 
            // tool11sendbutton
            // 
            this.tool11sendbutton.Location = new System.Drawing.Point(120, 499);
            this.tool11sendbutton.Name = "tool11sendbutton";
            this.tool11sendbutton.Size = new System.Drawing.Size(40, 23);
            this.tool11sendbutton.TabIndex = 429;
            this.tool11sendbutton.Text = "Send";
            this.tool11sendbutton.UseVisualStyleBackColor = true;
            this.tool11sendbutton.Click += new System.EventHandler(this.tool11sendbutton_Click_1);
            // 
            // tool10sendbutton
            // 
            this.tool10sendbutton.Location = new System.Drawing.Point(120, 474);
            this.tool10sendbutton.Name = "tool10sendbutton";
            this.tool10sendbutton.Size = new System.Drawing.Size(40, 23);
            this.tool10sendbutton.TabIndex = 428;
            this.tool10sendbutton.Text = "Send";
            this.tool10sendbutton.UseVisualStyleBackColor = true;
            this.tool10sendbutton.Click += new System.EventHandler(this.tool10sendbutton_Click_1);
            // 
            // mdes12textBox
            // 
            this.mdes12textBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.mdes12textBox.Location = new System.Drawing.Point(335, 529);
            this.mdes12textBox.Name = "mdes12textBox";
            this.mdes12textBox.Size = new System.Drawing.Size(135, 20);
            this.mdes12textBox.TabIndex = 427;
            // 
            // tdes12textBox
            // 
            this.tdes12textBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tdes12textBox.Location = new System.Drawing.Point(166, 528);
            this.tdes12textBox.Name = "tdes12textBox";
            this.tdes12textBox.Size = new System.Drawing.Size(136, 20);
            this.tdes12textBox.TabIndex = 426;
            // 
            // mdes11textBox
            // 
            this.mdes11textBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.mdes11textBox.Location = new System.Drawing.Point(335, 503);
            this.mdes11textBox.Name = "mdes11textBox";
            this.mdes11textBox.Size = new System.Drawing.Size(135, 20);
            this.mdes11textBox.TabIndex = 424;
            // 
            // tdes11textBox
            // 
            this.tdes11textBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tdes11textBox.Location = new System.Drawing.Point(166, 502);
            this.tdes11textBox.Name = "tdes11textBox";
            this.tdes11textBox.Size = new System.Drawing.Size(136, 20);
            this.tdes11textBox.TabIndex = 423;
            // 
            // mdes10textBox
            // 
            this.mdes10textBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.mdes10textBox.Location = new System.Drawing.Point(335, 477);
            this.mdes10textBox.Name = "mdes10textBox";
            this.mdes10textBox.Size = new System.Drawing.Size(135, 20);
            this.mdes10textBox.TabIndex = 421;
            // 
            // tdes10textBox
            // 
            this.tdes10textBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tdes10textBox.Location = new System.Drawing.Point(166, 476);
            this.tdes10textBox.Name = "tdes10textBox";
            this.tdes10textBox.Size = new System.Drawing.Size(136, 20);
            this.tdes10textBox.TabIndex = 420;
            // 
            // mdes9textBox
            // 
            this.mdes9textBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.mdes9textBox.Location = new System.Drawing.Point(335, 451);
            this.mdes9textBox.Name = "mdes9textBox";
            this.mdes9textBox.Size = new System.Drawing.Size(135, 20);
            this.mdes9textBox.TabIndex = 418;
            // 
            // tdes9textBox
            // 
            this.tdes9textBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tdes9textBox.Location = new System.Drawing.Point(166, 450);
            this.tdes9textBox.Name = "tdes9textBox";
            this.tdes9textBox.Size = new System.Drawing.Size(136, 20);
            this.tdes9textBox.TabIndex = 417;
            // 
            // tool12textBox
            // 
            this.tool12textBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tool12textBox.Location = new System.Drawing.Point(54, 528);
            this.tool12textBox.Name = "tool12textBox";
            this.tool12textBox.Size = new System.Drawing.Size(22, 20);
            this.tool12textBox.TabIndex = 425;
            // 
            // tool11textBox
            // 
            this.tool11textBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tool11textBox.Location = new System.Drawing.Point(54, 502);
            this.tool11textBox.Name = "tool11textBox";
            this.tool11textBox.Size = new System.Drawing.Size(22, 20);
            this.tool11textBox.TabIndex = 422;
            // 
            // tool10textBox
            // 
            this.tool10textBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tool10textBox.Location = new System.Drawing.Point(54, 475);
            this.tool10textBox.Name = "tool10textBox";
            this.tool10textBox.Size = new System.Drawing.Size(22, 20);
            this.tool10textBox.TabIndex = 419;
            // 
            // tool9textBox
            // 
            this.tool9textBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tool9textBox.Location = new System.Drawing.Point(54, 450);
            this.tool9textBox.Name = "tool9textBox";
            this.tool9textBox.Size = new System.Drawing.Size(22, 20);
            this.tool9textBox.TabIndex = 416;
            // 
            // setupsendbutton
            // 
            this.setupsendbutton.Location = new System.Drawing.Point(227, 588);
            this.setupsendbutton.Name = "setupsendbutton";
            this.setupsendbutton.Size = new System.Drawing.Size(75, 23);
            this.setupsendbutton.TabIndex = 415;
            this.setupsendbutton.Text = "Send Page";
            this.setupsendbutton.UseVisualStyleBackColor = true;
            this.setupsendbutton.Click += new System.EventHandler(this.setupsendbutton_Click_1);
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(78, 224);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(49, 13);
            this.label67.TabIndex = 414;
            this.label67.Text = "Diameter";
            // 
            // td8textBox
            // 
            this.td8textBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.td8textBox.Location = new System.Drawing.Point(82, 424);
            this.td8textBox.Name = "td8textBox";
            this.td8textBox.Size = new System.Drawing.Size(38, 20);
            this.td8textBox.TabIndex = 413;
            // 
            // td7textBox
            // 
            this.td7textBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.td7textBox.Location = new System.Drawing.Point(82, 399);
            this.td7textBox.Name = "td7textBox";
            this.td7textBox.Size = new System.Drawing.Size(38, 20);
            this.td7textBox.TabIndex = 412;
            // 
            // td6textBox
            // 
            this.td6textBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.td6textBox.Location = new System.Drawing.Point(82, 373);
            this.td6textBox.Name = "td6textBox";
            this.td6textBox.Size = new System.Drawing.Size(38, 20);
            this.td6textBox.TabIndex = 411;
            // 
            // td5textBox
            // 
            this.td5textBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.td5textBox.Location = new System.Drawing.Point(82, 347);
            this.td5textBox.Name = "td5textBox";
            this.td5textBox.Size = new System.Drawing.Size(38, 20);
            this.td5textBox.TabIndex = 410;
            // 
            // td4textBox
            // 
            this.td4textBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.td4textBox.Location = new System.Drawing.Point(82, 321);
            this.td4textBox.Name = "td4textBox";
            this.td4textBox.Size = new System.Drawing.Size(38, 20);
            this.td4textBox.TabIndex = 409;
            // 
            // td3textBox
            // 
            this.td3textBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.td3textBox.Location = new System.Drawing.Point(82, 295);
            this.td3textBox.Name = "td3textBox";
            this.td3textBox.Size = new System.Drawing.Size(38, 20);
            this.td3textBox.TabIndex = 408;
            // 
            // td2textBox
            // 
            this.td2textBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.td2textBox.Location = new System.Drawing.Point(82, 269);
            this.td2textBox.Name = "td2textBox";
            this.td2textBox.Size = new System.Drawing.Size(38, 20);
            this.td2textBox.TabIndex = 407;
            // 
            // td1textBox
            // 
            this.td1textBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.td1textBox.Location = new System.Drawing.Point(82, 243);
            this.td1textBox.Name = "td1textBox";
            this.td1textBox.Size = new System.Drawing.Size(38, 20);
            this.td1textBox.TabIndex = 406;
            // 
            // label136
            // 
            this.label136.AutoSize = true;
            this.label136.Location = new System.Drawing.Point(34, 427);
            this.label136.Name = "label136";
            this.label136.Size = new System.Drawing.Size(14, 13);
            this.label136.TabIndex = 405;
            this.label136.Text = "T";
            // 
            // label135
            // 
            this.label135.AutoSize = true;
            this.label135.Location = new System.Drawing.Point(34, 402);
            this.label135.Name = "label135";
            this.label135.Size = new System.Drawing.Size(14, 13);
            this.label135.TabIndex = 404;
            this.label135.Text = "T";
            // 
            // label134
            // 
            this.label134.AutoSize = true;
            this.label134.Location = new System.Drawing.Point(34, 378);
            this.label134.Name = "label134";
            this.label134.Size = new System.Drawing.Size(14, 13);
            this.label134.TabIndex = 403;
            this.label134.Text = "T";
            // 
            // label133
            // 
            this.label133.AutoSize = true;
            this.label133.Location = new System.Drawing.Point(34, 352);
            this.label133.Name = "label133";
            this.label133.Size = new System.Drawing.Size(14, 13);
            this.label133.TabIndex = 402;
            this.label133.Text = "T";
            // 
            // label132
            // 
            this.label132.AutoSize = true;
            this.label132.Location = new System.Drawing.Point(34, 324);
            this.label132.Name = "label132";
            this.label132.Size = new System.Drawing.Size(14, 13);
            this.label132.TabIndex = 401;
            this.label132.Text = "T";
            // 
            // label131
            // 
            this.label131.AutoSize = true;
            this.label131.Location = new System.Drawing.Point(34, 299);
            this.label131.Name = "label131";
            this.label131.Size = new System.Drawing.Size(14, 13);
            this.label131.TabIndex = 400;
            this.label131.Text = "T";
            // 
            // label130
            // 
            this.label130.AutoSize = true;
            this.label130.Location = new System.Drawing.Point(34, 272);
            this.label130.Name = "label130";
            this.label130.Size = new System.Drawing.Size(14, 13);
            this.label130.TabIndex = 399;
            this.label130.Text = "T";
            // 
            // label129
            // 
            this.label129.AutoSize = true;
            this.label129.Location = new System.Drawing.Point(34, 246);
            this.label129.Name = "label129";
            this.label129.Size = new System.Drawing.Size(14, 13);
            this.label129.TabIndex = 398;
            this.label129.Text = "T";
            // 
            // tool9sendbutton
            // 
            this.tool9sendbutton.Location = new System.Drawing.Point(120, 448);
            this.tool9sendbutton.Name = "tool9sendbutton";
            this.tool9sendbutton.Size = new System.Drawing.Size(40, 23);
            this.tool9sendbutton.TabIndex = 397;
            this.tool9sendbutton.Text = "Send";
            this.tool9sendbutton.UseVisualStyleBackColor = true;
            this.tool9sendbutton.Click += new System.EventHandler(this.tool9sendbutton_Click_1);
            // 
            // tool8sendbutton
            // 
            this.tool8sendbutton.Location = new System.Drawing.Point(120, 422);
            this.tool8sendbutton.Name = "tool8sendbutton";
            this.tool8sendbutton.Size = new System.Drawing.Size(40, 23);
            this.tool8sendbutton.TabIndex = 396;
            this.tool8sendbutton.Text = "Send";
            this.tool8sendbutton.UseVisualStyleBackColor = true;
            this.tool8sendbutton.Click += new System.EventHandler(this.tool8sendbutton_Click_1);
            // 
            // tool7sendbutton
            // 
            this.tool7sendbutton.Location = new System.Drawing.Point(120, 397);
            this.tool7sendbutton.Name = "tool7sendbutton";
            this.tool7sendbutton.Size = new System.Drawing.Size(40, 23);
            this.tool7sendbutton.TabIndex = 395;
            this.tool7sendbutton.Text = "Send";
            this.tool7sendbutton.UseVisualStyleBackColor = true;
            this.tool7sendbutton.Click += new System.EventHandler(this.tool7sendbutton_Click_1);
            // 
            // tool6sendbutton
            // 
            this.tool6sendbutton.Location = new System.Drawing.Point(120, 371);
            this.tool6sendbutton.Name = "tool6sendbutton";
            this.tool6sendbutton.Size = new System.Drawing.Size(40, 23);
            this.tool6sendbutton.TabIndex = 394;
            this.tool6sendbutton.Text = "Send";
            this.tool6sendbutton.UseVisualStyleBackColor = true;
            this.tool6sendbutton.Click += new System.EventHandler(this.tool6sendbutton_Click_1);
            // 
            // tool5sendbutton
            // 
            this.tool5sendbutton.Location = new System.Drawing.Point(120, 345);
            this.tool5sendbutton.Name = "tool5sendbutton";
            this.tool5sendbutton.Size = new System.Drawing.Size(40, 23);
            this.tool5sendbutton.TabIndex = 393;
            this.tool5sendbutton.Text = "Send";
            this.tool5sendbutton.UseVisualStyleBackColor = true;
            this.tool5sendbutton.Click += new System.EventHandler(this.tool5sendbutton_Click_1);
            // 
            // tool4sendbutton
            // 
            this.tool4sendbutton.Location = new System.Drawing.Point(120, 319);
            this.tool4sendbutton.Name = "tool4sendbutton";
            this.tool4sendbutton.Size = new System.Drawing.Size(40, 23);
            this.tool4sendbutton.TabIndex = 392;
            this.tool4sendbutton.Text = "Send";
            this.tool4sendbutton.UseVisualStyleBackColor = true;
            this.tool4sendbutton.Click += new System.EventHandler(this.tool4sendbutton_Click_1);
            // 
            // tool3sendbutton
            // 
            this.tool3sendbutton.Location = new System.Drawing.Point(120, 293);
            this.tool3sendbutton.Name = "tool3sendbutton";
            this.tool3sendbutton.Size = new System.Drawing.Size(40, 23);
            this.tool3sendbutton.TabIndex = 391;
            this.tool3sendbutton.Text = "Send";
            this.tool3sendbutton.UseVisualStyleBackColor = true;
            this.tool3sendbutton.Click += new System.EventHandler(this.tool3sendbutton_Click_1);
            // 
            // tool2sendbutton
            // 
            this.tool2sendbutton.Location = new System.Drawing.Point(120, 267);
            this.tool2sendbutton.Name = "tool2sendbutton";
            this.tool2sendbutton.Size = new System.Drawing.Size(40, 23);
            this.tool2sendbutton.TabIndex = 390;
            this.tool2sendbutton.Text = "Send";
            this.tool2sendbutton.UseVisualStyleBackColor = true;
            this.tool2sendbutton.Click += new System.EventHandler(this.tool2sendbutton_Click_1);
            // 
            // tool1sendbutton
            // 
            this.tool1sendbutton.Location = new System.Drawing.Point(120, 241);
            this.tool1sendbutton.Name = "tool1sendbutton";
            this.tool1sendbutton.Size = new System.Drawing.Size(40, 23);
            this.tool1sendbutton.TabIndex = 389;
            this.tool1sendbutton.Text = "Send";
            this.tool1sendbutton.UseVisualStyleBackColor = true;
            this.tool1sendbutton.Click += new System.EventHandler(this.tool1sendbutton_Click_1);
            // 
            // mdes8textBox
            // 
            this.mdes8textBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.mdes8textBox.Location = new System.Drawing.Point(335, 426);
            this.mdes8textBox.Name = "mdes8textBox";
            this.mdes8textBox.Size = new System.Drawing.Size(135, 20);
            this.mdes8textBox.TabIndex = 385;
            // 
            // tdes8textBox
            // 
            this.tdes8textBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tdes8textBox.Location = new System.Drawing.Point(166, 425);
            this.tdes8textBox.Name = "tdes8textBox";
            this.tdes8textBox.Size = new System.Drawing.Size(136, 20);
            this.tdes8textBox.TabIndex = 384;
            // 
            // mdes7textBox
            // 
            this.mdes7textBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.mdes7textBox.Location = new System.Drawing.Point(335, 400);
            this.mdes7textBox.Name = "mdes7textBox";
            this.mdes7textBox.Size = new System.Drawing.Size(135, 20);
            this.mdes7textBox.TabIndex = 382;
            // 
            // mdes6textBox
            // 
            this.mdes6textBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.mdes6textBox.Location = new System.Drawing.Point(335, 374);
            this.mdes6textBox.Name = "mdes6textBox";
            this.mdes6textBox.Size = new System.Drawing.Size(135, 20);
            this.mdes6textBox.TabIndex = 379;
            // 
            // mdes5textBox
            // 
            this.mdes5textBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.mdes5textBox.Location = new System.Drawing.Point(335, 348);
            this.mdes5textBox.Name = "mdes5textBox";
            this.mdes5textBox.Size = new System.Drawing.Size(135, 20);
            this.mdes5textBox.TabIndex = 376;
            // 
            // tdes7textBox
            // 
            this.tdes7textBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tdes7textBox.Location = new System.Drawing.Point(166, 399);
            this.tdes7textBox.Name = "tdes7textBox";
            this.tdes7textBox.Size = new System.Drawing.Size(136, 20);
            this.tdes7textBox.TabIndex = 381;
            // 
            // tool8textBox
            // 
            this.tool8textBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tool8textBox.Location = new System.Drawing.Point(54, 425);
            this.tool8textBox.Name = "tool8textBox";
            this.tool8textBox.Size = new System.Drawing.Size(22, 20);
            this.tool8textBox.TabIndex = 383;
            // 
            // tool7textBox
            // 
            this.tool7textBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tool7textBox.Location = new System.Drawing.Point(54, 399);
            this.tool7textBox.Name = "tool7textBox";
            this.tool7textBox.Size = new System.Drawing.Size(22, 20);
            this.tool7textBox.TabIndex = 380;
            // 
            // tdes6textBox
            // 
            this.tdes6textBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tdes6textBox.Location = new System.Drawing.Point(166, 373);
            this.tdes6textBox.Name = "tdes6textBox";
            this.tdes6textBox.Size = new System.Drawing.Size(136, 20);
            this.tdes6textBox.TabIndex = 378;
            // 
            // tdes5textBox
            // 
            this.tdes5textBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tdes5textBox.Location = new System.Drawing.Point(166, 347);
            this.tdes5textBox.Name = "tdes5textBox";
            this.tdes5textBox.Size = new System.Drawing.Size(136, 20);
            this.tdes5textBox.TabIndex = 375;
            // 
            // tool6textBox
            // 
            this.tool6textBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tool6textBox.Location = new System.Drawing.Point(54, 373);
            this.tool6textBox.Name = "tool6textBox";
            this.tool6textBox.Size = new System.Drawing.Size(22, 20);
            this.tool6textBox.TabIndex = 377;
            // 
            // tool5textBox
            // 
            this.tool5textBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tool5textBox.Location = new System.Drawing.Point(54, 347);
            this.tool5textBox.Name = "tool5textBox";
            this.tool5textBox.Size = new System.Drawing.Size(22, 20);
            this.tool5textBox.TabIndex = 374;
            // 
            // mdes4textBox
            // 
            this.mdes4textBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.mdes4textBox.Location = new System.Drawing.Point(335, 322);
            this.mdes4textBox.Name = "mdes4textBox";
            this.mdes4textBox.Size = new System.Drawing.Size(135, 20);
            this.mdes4textBox.TabIndex = 373;
            // 
            // tdes4textBox
            // 
            this.tdes4textBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tdes4textBox.Location = new System.Drawing.Point(166, 321);
            this.tdes4textBox.Name = "tdes4textBox";
            this.tdes4textBox.Size = new System.Drawing.Size(136, 20);
            this.tdes4textBox.TabIndex = 372;
            // 
            // mdes3textBox
            // 
            this.mdes3textBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.mdes3textBox.Location = new System.Drawing.Point(335, 296);
            this.mdes3textBox.Name = "mdes3textBox";
            this.mdes3textBox.Size = new System.Drawing.Size(135, 20);
            this.mdes3textBox.TabIndex = 370;
            // 
            // tdes3textBox
            // 
            this.tdes3textBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tdes3textBox.Location = new System.Drawing.Point(166, 295);
            this.tdes3textBox.Name = "tdes3textBox";
            this.tdes3textBox.Size = new System.Drawing.Size(136, 20);
            this.tdes3textBox.TabIndex = 369;
            // 
            // tool4textBox
            // 
            this.tool4textBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tool4textBox.Location = new System.Drawing.Point(54, 321);
            this.tool4textBox.Name = "tool4textBox";
            this.tool4textBox.Size = new System.Drawing.Size(22, 20);
            this.tool4textBox.TabIndex = 371;
            // 
            // tool3textBox
            // 
            this.tool3textBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tool3textBox.Location = new System.Drawing.Point(54, 295);
            this.tool3textBox.Name = "tool3textBox";
            this.tool3textBox.Size = new System.Drawing.Size(22, 20);
            this.tool3textBox.TabIndex = 368;
            // 
            // mdes2textBox
            // 
            this.mdes2textBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.mdes2textBox.Location = new System.Drawing.Point(335, 270);
            this.mdes2textBox.Name = "mdes2textBox";
            this.mdes2textBox.Size = new System.Drawing.Size(135, 20);
            this.mdes2textBox.TabIndex = 367;
            // 
            // mdes1textBox
            // 
            this.mdes1textBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.mdes1textBox.Location = new System.Drawing.Point(335, 244);
            this.mdes1textBox.Name = "mdes1textBox";
            this.mdes1textBox.Size = new System.Drawing.Size(135, 20);
            this.mdes1textBox.TabIndex = 364;
            // 
            // tdes2textBox
            // 
            this.tdes2textBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tdes2textBox.Location = new System.Drawing.Point(166, 269);
            this.tdes2textBox.Name = "tdes2textBox";
            this.tdes2textBox.Size = new System.Drawing.Size(136, 20);
            this.tdes2textBox.TabIndex = 366;
            // 
            // tdes1textBox
            // 
            this.tdes1textBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tdes1textBox.Location = new System.Drawing.Point(166, 243);
            this.tdes1textBox.Name = "tdes1textBox";
            this.tdes1textBox.Size = new System.Drawing.Size(136, 20);
            this.tdes1textBox.TabIndex = 363;
            // 
            // tool2textBox
            // 
            this.tool2textBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tool2textBox.Location = new System.Drawing.Point(54, 269);
            this.tool2textBox.Name = "tool2textBox";
            this.tool2textBox.Size = new System.Drawing.Size(22, 20);
            this.tool2textBox.TabIndex = 365;
            // 
            // tool1textBox
            // 
            this.tool1textBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tool1textBox.Location = new System.Drawing.Point(54, 243);
            this.tool1textBox.Name = "tool1textBox";
            this.tool1textBox.Size = new System.Drawing.Size(22, 20);
            this.tool1textBox.TabIndex = 362;
            // 
            // label112
            // 
            this.label112.AutoSize = true;
            this.label112.Location = new System.Drawing.Point(342, 228);
            this.label112.Name = "label112";
            this.label112.Size = new System.Drawing.Size(112, 13);
            this.label112.TabIndex = 388;
            this.label112.Text = "Machining Description";
            // 
            // label111
            // 
            this.label111.AutoSize = true;
            this.label111.Location = new System.Drawing.Point(165, 224);
            this.label111.Name = "label111";
            this.label111.Size = new System.Drawing.Size(84, 13);
            this.label111.TabIndex = 387;
            this.label111.Text = "Tool Description";
            // 
            // label110
            // 
            this.label110.AutoSize = true;
            this.label110.Location = new System.Drawing.Point(38, 224);
            this.label110.Name = "label110";
            this.label110.Size = new System.Drawing.Size(38, 13);
            this.label110.TabIndex = 386;
            this.label110.Text = "Tool #";
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Location = new System.Drawing.Point(379, 155);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(91, 13);
            this.label66.TabIndex = 361;
            this.label66.Text = "Input current date";
            // 
            // nowbutton
            // 
            this.nowbutton.Location = new System.Drawing.Point(372, 129);
            this.nowbutton.Name = "nowbutton";
            this.nowbutton.Size = new System.Drawing.Size(42, 23);
            this.nowbutton.TabIndex = 360;
            this.nowbutton.Text = "Now";
            this.nowbutton.UseVisualStyleBackColor = true;
            this.nowbutton.Click += new System.EventHandler(this.nowbutton_Click_1);
            // 
            // opdesriptiontextBox
            // 
            this.opdesriptiontextBox.Location = new System.Drawing.Point(8, 30);
            this.opdesriptiontextBox.Name = "opdesriptiontextBox";
            this.opdesriptiontextBox.Size = new System.Drawing.Size(402, 20);
            this.opdesriptiontextBox.TabIndex = 342;
            // 
            // operationtextBox
            // 
            this.operationtextBox.Location = new System.Drawing.Point(266, 172);
            this.operationtextBox.Name = "operationtextBox";
            this.operationtextBox.Size = new System.Drawing.Size(100, 20);
            this.operationtextBox.TabIndex = 350;
            // 
            // machinetextBox
            // 
            this.machinetextBox.Location = new System.Drawing.Point(74, 172);
            this.machinetextBox.Name = "machinetextBox";
            this.machinetextBox.Size = new System.Drawing.Size(100, 20);
            this.machinetextBox.TabIndex = 349;
            // 
            // descriptiontextBox
            // 
            this.descriptiontextBox.Location = new System.Drawing.Point(74, 135);
            this.descriptiontextBox.Name = "descriptiontextBox";
            this.descriptiontextBox.Size = new System.Drawing.Size(100, 20);
            this.descriptiontextBox.TabIndex = 348;
            // 
            // label109
            // 
            this.label109.AutoSize = true;
            this.label109.Location = new System.Drawing.Point(200, 175);
            this.label109.Name = "label109";
            this.label109.Size = new System.Drawing.Size(60, 13);
            this.label109.TabIndex = 359;
            this.label109.Text = "Operation#";
            // 
            // label113
            // 
            this.label113.AutoSize = true;
            this.label113.Location = new System.Drawing.Point(17, 172);
            this.label113.Name = "label113";
            this.label113.Size = new System.Drawing.Size(48, 13);
            this.label113.TabIndex = 358;
            this.label113.Text = "Machine";
            // 
            // label114
            // 
            this.label114.AutoSize = true;
            this.label114.Location = new System.Drawing.Point(65, 12);
            this.label114.Name = "label114";
            this.label114.Size = new System.Drawing.Size(109, 13);
            this.label114.TabIndex = 357;
            this.label114.Text = "Operation Description";
            // 
            // datetextBox
            // 
            this.datetextBox.Location = new System.Drawing.Point(266, 131);
            this.datetextBox.Name = "datetextBox";
            this.datetextBox.Size = new System.Drawing.Size(100, 20);
            this.datetextBox.TabIndex = 347;
            // 
            // revisiontextBox
            // 
            this.revisiontextBox.Location = new System.Drawing.Point(266, 97);
            this.revisiontextBox.Name = "revisiontextBox";
            this.revisiontextBox.Size = new System.Drawing.Size(100, 20);
            this.revisiontextBox.TabIndex = 346;
            // 
            // parttextBox
            // 
            this.parttextBox.Location = new System.Drawing.Point(74, 97);
            this.parttextBox.Name = "parttextBox";
            this.parttextBox.Size = new System.Drawing.Size(100, 20);
            this.parttextBox.TabIndex = 345;
            // 
            // tapetextBox
            // 
            this.tapetextBox.Location = new System.Drawing.Point(266, 60);
            this.tapetextBox.Name = "tapetextBox";
            this.tapetextBox.Size = new System.Drawing.Size(100, 20);
            this.tapetextBox.TabIndex = 344;
            // 
            // customertextBox
            // 
            this.customertextBox.Location = new System.Drawing.Point(74, 60);
            this.customertextBox.Name = "customertextBox";
            this.customertextBox.Size = new System.Drawing.Size(100, 20);
            this.customertextBox.TabIndex = 343;
            // 
            // label115
            // 
            this.label115.AutoSize = true;
            this.label115.Location = new System.Drawing.Point(9, 138);
            this.label115.Name = "label115";
            this.label115.Size = new System.Drawing.Size(60, 13);
            this.label115.TabIndex = 356;
            this.label115.Text = "Description";
            // 
            // label116
            // 
            this.label116.AutoSize = true;
            this.label116.Location = new System.Drawing.Point(230, 138);
            this.label116.Name = "label116";
            this.label116.Size = new System.Drawing.Size(30, 13);
            this.label116.TabIndex = 355;
            this.label116.Text = "Date";
            // 
            // label117
            // 
            this.label117.AutoSize = true;
            this.label117.Location = new System.Drawing.Point(212, 100);
            this.label117.Name = "label117";
            this.label117.Size = new System.Drawing.Size(48, 13);
            this.label117.TabIndex = 354;
            this.label117.Text = "Revision";
            // 
            // label118
            // 
            this.label118.AutoSize = true;
            this.label118.Location = new System.Drawing.Point(5, 100);
            this.label118.Name = "label118";
            this.label118.Size = new System.Drawing.Size(64, 13);
            this.label118.TabIndex = 353;
            this.label118.Text = "Part number";
            // 
            // label119
            // 
            this.label119.AutoSize = true;
            this.label119.Location = new System.Drawing.Point(224, 63);
            this.label119.Name = "label119";
            this.label119.Size = new System.Drawing.Size(42, 13);
            this.label119.TabIndex = 352;
            this.label119.Text = "Tape #";
            // 
            // label120
            // 
            this.label120.AutoSize = true;
            this.label120.Location = new System.Drawing.Point(18, 63);
            this.label120.Name = "label120";
            this.label120.Size = new System.Drawing.Size(51, 13);
            this.label120.TabIndex = 351;
            this.label120.Text = "Customer";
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
            this.tabPage24.Size = new System.Drawing.Size(482, 677);
            this.tabPage24.TabIndex = 4;
            this.tabPage24.Text = "Edit";
            this.tabPage24.Click += new System.EventHandler(this.tabPage24_Click);
            // 
            // button60
            // 
            this.button60.Location = new System.Drawing.Point(384, 338);
            this.button60.Name = "button60";
            this.button60.Size = new System.Drawing.Size(86, 23);
            this.button60.TabIndex = 65;
            this.button60.Text = "Change Font";
            this.button60.UseVisualStyleBackColor = true;
            this.button60.Click += new System.EventHandler(this.button60_Click);
            // 
            // button59
            // 
            this.button59.Location = new System.Drawing.Point(271, 338);
            this.button59.Name = "button59";
            this.button59.Size = new System.Drawing.Size(95, 23);
            this.button59.TabIndex = 64;
            this.button59.Text = "Expand Edit Box";
            this.button59.UseVisualStyleBackColor = true;
            this.button59.Click += new System.EventHandler(this.button59_Click);
            // 
            // edit12
            // 
            this.edit12.Location = new System.Drawing.Point(111, 337);
            this.edit12.Name = "edit12";
            this.edit12.Size = new System.Drawing.Size(83, 20);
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
            this.edit10label.Click += new System.EventHandler(this.edit10label_Click);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(389, 32);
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
            this.finishinsertbutton.Location = new System.Drawing.Point(395, 7);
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
            this.editpatterntextBox.Location = new System.Drawing.Point(372, 68);
            this.editpatterntextBox.Multiline = true;
            this.editpatterntextBox.Name = "editpatterntextBox";
            this.editpatterntextBox.Size = new System.Drawing.Size(98, 182);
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
            this.edit9label.Location = new System.Drawing.Point(33, 291);
            this.edit9label.Name = "edit9label";
            this.edit9label.Size = new System.Drawing.Size(35, 13);
            this.edit9label.TabIndex = 47;
            this.edit9label.Text = "label9";
            this.edit9label.Visible = false;
            // 
            // edit8label
            // 
            this.edit8label.AutoSize = true;
            this.edit8label.Location = new System.Drawing.Point(33, 262);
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
            this.groupBox11.Location = new System.Drawing.Point(286, 253);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(173, 76);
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
            this.edit7radioButton.CheckedChanged += new System.EventHandler(this.edit7radioButton_CheckedChanged);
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
            this.edit6radioButton.CheckedChanged += new System.EventHandler(this.edit6radioButton_CheckedChanged);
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
            this.groupBox10.Location = new System.Drawing.Point(222, 76);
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
            this.edit4radioButton.CheckedChanged += new System.EventHandler(this.edit4radioButton_CheckedChanged);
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
            this.edit3radioButton.CheckedChanged += new System.EventHandler(this.edit3radioButton_CheckedChanged);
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
            this.edit2radioButton.CheckedChanged += new System.EventHandler(this.edit2radioButton_CheckedChanged);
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
            this.edit1radioButton.CheckedChanged += new System.EventHandler(this.edit1radioButton_CheckedChanged);
            // 
            // canceleditbutton
            // 
            this.canceleditbutton.Location = new System.Drawing.Point(248, 7);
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
            this.edit5label.Location = new System.Drawing.Point(21, 171);
            this.edit5label.Name = "edit5label";
            this.edit5label.Size = new System.Drawing.Size(35, 13);
            this.edit5label.TabIndex = 39;
            this.edit5label.Text = "label5";
            this.edit5label.Visible = false;
            // 
            // edit4label
            // 
            this.edit4label.AutoSize = true;
            this.edit4label.Location = new System.Drawing.Point(21, 145);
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
            this.insertbutton.Location = new System.Drawing.Point(329, 7);
            this.insertbutton.Name = "insertbutton";
            this.insertbutton.Size = new System.Drawing.Size(55, 23);
            this.insertbutton.TabIndex = 34;
            this.insertbutton.Text = "Insert";
            this.insertbutton.UseVisualStyleBackColor = true;
            this.insertbutton.Click += new System.EventHandler(this.insertbutton_Click);
            // 
            // deletebutton
            // 
            this.deletebutton.Location = new System.Drawing.Point(328, 32);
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
            this.edit3label.Location = new System.Drawing.Point(21, 119);
            this.edit3label.Name = "edit3label";
            this.edit3label.Size = new System.Drawing.Size(41, 13);
            this.edit3label.TabIndex = 29;
            this.edit3label.Text = "label71";
            this.edit3label.Visible = false;
            // 
            // edit2label
            // 
            this.edit2label.AutoSize = true;
            this.edit2label.Location = new System.Drawing.Point(20, 85);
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
            this.angleeditbutton.Location = new System.Drawing.Point(6, 7);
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
            this.angleeditcomboBox.Location = new System.Drawing.Point(93, 9);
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
            this.editsetbutton.Location = new System.Drawing.Point(166, 7);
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
            this.angleinfotextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.angleinfotextBox.Location = new System.Drawing.Point(2, 365);
            this.angleinfotextBox.Multiline = true;
            this.angleinfotextBox.Name = "angleinfotextBox";
            this.angleinfotextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.angleinfotextBox.Size = new System.Drawing.Size(480, 309);
            this.angleinfotextBox.TabIndex = 16;
            this.angleinfotextBox.WordWrap = false;
            this.angleinfotextBox.TextChanged += new System.EventHandler(this.angleinfotextBox_TextChanged);
            // 
            // tabPage30
            // 
            this.tabPage30.BackColor = System.Drawing.Color.Gainsboro;
            this.tabPage30.Controls.Add(this.label251);
            this.tabPage30.Controls.Add(this.label226);
            this.tabPage30.Controls.Add(this.dorhcomboBox);
            this.tabPage30.Controls.Add(this.label232);
            this.tabPage30.Controls.Add(this.comboBox1);
            this.tabPage30.Controls.Add(this.button116);
            this.tabPage30.Controls.Add(this.percentcomboBox);
            this.tabPage30.Controls.Add(this.label208);
            this.tabPage30.Controls.Add(this.label202);
            this.tabPage30.Controls.Add(this.g43org56comboBox);
            this.tabPage30.Controls.Add(this.label233);
            this.tabPage30.Controls.Add(this.label193);
            this.tabPage30.Controls.Add(this.whometextBox);
            this.tabPage30.Controls.Add(this.wlabel);
            this.tabPage30.Controls.Add(this.homeYtextBox);
            this.tabPage30.Controls.Add(this.label181);
            this.tabPage30.Controls.Add(this.haswcomboBox);
            this.tabPage30.Controls.Add(this.g98comboBox);
            this.tabPage30.Controls.Add(this.stopbitscomboBox);
            this.tabPage30.Controls.Add(this.databitscomboBox);
            this.tabPage30.Controls.Add(this.BaudRateComboBox);
            this.tabPage30.Controls.Add(this.paritycomboBox);
            this.tabPage30.Controls.Add(this.handshakecomboBox);
            this.tabPage30.Controls.Add(this.label218);
            this.tabPage30.Controls.Add(this.zhometextBox);
            this.tabPage30.Controls.Add(this.eorftextBox);
            this.tabPage30.Controls.Add(this.label210);
            this.tabPage30.Controls.Add(this.label185);
            this.tabPage30.Controls.Add(this.machinelabel);
            this.tabPage30.Controls.Add(this.button113);
            this.tabPage30.Controls.Add(this.label182);
            this.tabPage30.Controls.Add(this.button114);
            this.tabPage30.Controls.Add(this.label184);
            this.tabPage30.Controls.Add(this.label186);
            this.tabPage30.Controls.Add(this.label187);
            this.tabPage30.Controls.Add(this.label188);
            this.tabPage30.Controls.Add(this.label189);
            this.tabPage30.Controls.Add(this.label190);
            this.tabPage30.Controls.Add(this.label191);
            this.tabPage30.Controls.Add(this.label192);
            this.tabPage30.Controls.Add(this.endcodetextBox);
            this.tabPage30.Controls.Add(this.homepositiontextBox);
            this.tabPage30.Controls.Add(this.workshifttextBox);
            this.tabPage30.Controls.Add(this.textBox21);
            this.tabPage30.Location = new System.Drawing.Point(4, 22);
            this.tabPage30.Name = "tabPage30";
            this.tabPage30.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage30.Size = new System.Drawing.Size(482, 677);
            this.tabPage30.TabIndex = 5;
            this.tabPage30.Text = "Processor";
            this.tabPage30.Click += new System.EventHandler(this.tabPage30_Click);
            // 
            // label251
            // 
            this.label251.AutoSize = true;
            this.label251.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label251.Location = new System.Drawing.Point(140, 177);
            this.label251.Name = "label251";
            this.label251.Size = new System.Drawing.Size(84, 24);
            this.label251.TabIndex = 206;
            this.label251.Text = "Settings";
            this.label251.Click += new System.EventHandler(this.label251_Click);
            // 
            // label226
            // 
            this.label226.AutoSize = true;
            this.label226.Location = new System.Drawing.Point(52, 433);
            this.label226.Name = "label226";
            this.label226.Size = new System.Drawing.Size(70, 13);
            this.label226.TabIndex = 205;
            this.label226.Text = "Radius Cpmp";
            // 
            // dorhcomboBox
            // 
            this.dorhcomboBox.FormattingEnabled = true;
            this.dorhcomboBox.Location = new System.Drawing.Point(128, 430);
            this.dorhcomboBox.Name = "dorhcomboBox";
            this.dorhcomboBox.Size = new System.Drawing.Size(60, 21);
            this.dorhcomboBox.TabIndex = 204;
            // 
            // label232
            // 
            this.label232.AutoSize = true;
            this.label232.Location = new System.Drawing.Point(83, 43);
            this.label232.Name = "label232";
            this.label232.Size = new System.Drawing.Size(131, 26);
            this.label232.TabIndex = 203;
            this.label232.Text = "After choosing processor\r\npress set processor button";
            // 
            // comboBox1
            // 
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(86, 72);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(138, 21);
            this.comboBox1.TabIndex = 202;
            // 
            // button116
            // 
            this.button116.Location = new System.Drawing.Point(16, 70);
            this.button116.Name = "button116";
            this.button116.Size = new System.Drawing.Size(64, 23);
            this.button116.TabIndex = 201;
            this.button116.Text = "Set";
            this.button116.UseVisualStyleBackColor = true;
            this.button116.Click += new System.EventHandler(this.button116_Click_1);
            // 
            // percentcomboBox
            // 
            this.percentcomboBox.FormattingEnabled = true;
            this.percentcomboBox.Location = new System.Drawing.Point(301, 430);
            this.percentcomboBox.Name = "percentcomboBox";
            this.percentcomboBox.Size = new System.Drawing.Size(71, 21);
            this.percentcomboBox.TabIndex = 200;
            // 
            // label208
            // 
            this.label208.AutoSize = true;
            this.label208.Location = new System.Drawing.Point(247, 433);
            this.label208.Name = "label208";
            this.label208.Size = new System.Drawing.Size(45, 13);
            this.label208.TabIndex = 199;
            this.label208.Text = "$ and %";
            // 
            // label202
            // 
            this.label202.AutoSize = true;
            this.label202.Location = new System.Drawing.Point(57, 340);
            this.label202.Name = "label202";
            this.label202.Size = new System.Drawing.Size(65, 26);
            this.label202.TabIndex = 198;
            this.label202.Text = "length offset\r\n code";
            // 
            // g43org56comboBox
            // 
            this.g43org56comboBox.FormattingEnabled = true;
            this.g43org56comboBox.Location = new System.Drawing.Point(128, 340);
            this.g43org56comboBox.Name = "g43org56comboBox";
            this.g43org56comboBox.Size = new System.Drawing.Size(60, 21);
            this.g43org56comboBox.TabIndex = 197;
            // 
            // label233
            // 
            this.label233.AutoSize = true;
            this.label233.Location = new System.Drawing.Point(272, 113);
            this.label233.Name = "label233";
            this.label233.Size = new System.Drawing.Size(131, 26);
        }
    }
}
