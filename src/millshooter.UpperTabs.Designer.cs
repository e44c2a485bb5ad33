using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.IO;

using System.IO.Ports;

using System.Windows;



using System.ComponentModel;           
using System.Drawing;
using System.Net.NetworkInformation;




namespace CNCCodeShooter3_751
{
    public partial class millshooter : Form
    {
        /// <summary>
        /// Lays out the tab pages and custom send boxes, wires their handlers, then resumes layout
        /// on every container.
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(millshooter));

            this.CirclePage.Controls.Add(this.RadiusOfCircleBox);
            this.CirclePage.Controls.Add(this.label7);
            this.CirclePage.Controls.Add(this.label2);
            this.CirclePage.Controls.Add(this.ToolDiameterBox);
            this.CirclePage.Controls.Add(this.YStartBox);
            this.CirclePage.Controls.Add(this.YCenterBox);
            this.CirclePage.Controls.Add(this.label1);
            this.CirclePage.Controls.Add(this.XCenterBox);
            this.CirclePage.Location = new System.Drawing.Point(4, 22);
            this.CirclePage.Name = "CirclePage";
            this.CirclePage.Padding = new System.Windows.Forms.Padding(3);
            this.CirclePage.Size = new System.Drawing.Size(526, 359);
            this.CirclePage.TabIndex = 2;
            this.CirclePage.Text = "Circle";
         

            this.button3.Location = new System.Drawing.Point(340, 319);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(75, 23);
            this.button3.TabIndex = 37;
            this.button3.Text = "Send code";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);

            this.rapidtabPage.BackColor = System.Drawing.Color.Gainsboro;
            this.rapidtabPage.Controls.Add(this.label10);
            this.rapidtabPage.Controls.Add(this.label126);
            this.rapidtabPage.Controls.Add(this.label125);
            this.rapidtabPage.Controls.Add(this.rapxtextBox);
            this.rapidtabPage.Controls.Add(this.button106);
            this.rapidtabPage.Controls.Add(this.button105);
            this.rapidtabPage.Controls.Add(this.button104);
            this.rapidtabPage.Controls.Add(this.label95);
            this.rapidtabPage.Controls.Add(this.label94);
            this.rapidtabPage.Controls.Add(this.button55);
            this.rapidtabPage.Controls.Add(this.button54);
            this.rapidtabPage.Controls.Add(this.label71);
            this.rapidtabPage.Controls.Add(this.label89);
            this.rapidtabPage.Controls.Add(this.rapytextBox);
            this.rapidtabPage.Controls.Add(this.YraptextBox);
            this.rapidtabPage.Controls.Add(this.XraptextBox);
            this.rapidtabPage.Controls.Add(this.rapoutlabel);
            this.rapidtabPage.Controls.Add(this.Yraplabel);
            this.rapidtabPage.Controls.Add(this.Xraplabel);
            this.rapidtabPage.Controls.Add(this.rapmakebutton);
            this.rapidtabPage.Location = new System.Drawing.Point(4, 22);
            this.rapidtabPage.Name = "rapidtabPage";
            this.rapidtabPage.Padding = new System.Windows.Forms.Padding(3);
            this.rapidtabPage.Size = new System.Drawing.Size(526, 359);
            this.rapidtabPage.TabIndex = 0;
            this.rapidtabPage.Text = "Rapid X, Y";
            this.rapidtabPage.Click += new System.EventHandler(this.rapidtabPage_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(199, 216);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(133, 25);
            this.label10.TabIndex = 31;
            this.label10.Text = "Rapid 2 Axis";
            // 
            // label126
            // 
            this.label126.AutoSize = true;
            this.label126.Location = new System.Drawing.Point(195, 301);
            this.label126.Name = "label126";
            this.label126.Size = new System.Drawing.Size(14, 13);
            this.label126.TabIndex = 30;
            this.label126.Text = "Y";
            // 
            // label125
            // 
            this.label125.AutoSize = true;
            this.label125.Location = new System.Drawing.Point(195, 264);
            this.label125.Name = "label125";
            this.label125.Size = new System.Drawing.Size(14, 13);
            this.label125.TabIndex = 29;
            this.label125.Text = "X";
            // 
            // rapxtextBox
            // 
            this.rapxtextBox.Location = new System.Drawing.Point(215, 261);
            this.rapxtextBox.Name = "rapxtextBox";
            this.rapxtextBox.Size = new System.Drawing.Size(100, 20);
            this.rapxtextBox.TabIndex = 27;
            this.rapxtextBox.Text = "4";
            // 
            // button106
            // 
            this.button106.Location = new System.Drawing.Point(215, 175);
            this.button106.Name = "button106";
            this.button106.Size = new System.Drawing.Size(75, 23);
            this.button106.TabIndex = 26;
            this.button106.Text = "X0 Y0";
            this.button106.UseVisualStyleBackColor = true;
            this.button106.Click += new System.EventHandler(this.button106_Click);
            // 
            // button105
            // 
            this.button105.Location = new System.Drawing.Point(429, 175);
            this.button105.Name = "button105";
            this.button105.Size = new System.Drawing.Size(75, 23);
            this.button105.TabIndex = 25;
            this.button105.Text = "Y0";
            this.button105.UseVisualStyleBackColor = true;
            this.button105.Click += new System.EventHandler(this.button105_Click);
            // 
            // button104
            // 
            this.button104.Location = new System.Drawing.Point(16, 175);
            this.button104.Name = "button104";
            this.button104.Size = new System.Drawing.Size(75, 23);
            this.button104.TabIndex = 24;
            this.button104.Text = "X0";
            this.button104.UseVisualStyleBackColor = true;
            this.button104.Click += new System.EventHandler(this.button104_Click);
            // 
            // label95
            // 
            this.label95.AutoSize = true;
            this.label95.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label95.Location = new System.Drawing.Point(29, 7);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(60, 18);
            this.label95.TabIndex = 20;
            this.label95.Text = "Rapid X";
            // 
            // label94
            // 
            this.label94.AutoSize = true;
            this.label94.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label94.Location = new System.Drawing.Point(433, 7);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(59, 18);
            this.label94.TabIndex = 19;
            this.label94.Text = "Rapid Y";
            // 
            // button55
            // 
            this.button55.Location = new System.Drawing.Point(16, 99);
            this.button55.Name = "button55";
            this.button55.Size = new System.Drawing.Size(75, 23);
            this.button55.TabIndex = 11;
            this.button55.Text = "X Rapid";
            this.button55.UseVisualStyleBackColor = true;
            this.button55.Click += new System.EventHandler(this.button55_Click);
            // 
            // button54
            // 
            this.button54.Location = new System.Drawing.Point(429, 99);
            this.button54.Name = "button54";
            this.button54.Size = new System.Drawing.Size(75, 23);
            this.button54.TabIndex = 10;
            this.button54.Text = "Y Rapid";
            this.button54.UseVisualStyleBackColor = true;
            this.button54.Click += new System.EventHandler(this.button54_Click);
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Location = new System.Drawing.Point(160, 73);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(216, 78);
            this.label71.TabIndex = 9;
            this.label71.Text = resources.GetString("label71.Text");


            // 
            // label89
            // 
            this.label89.AutoSize = true;
            this.label89.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label89.Location = new System.Drawing.Point(143, 7);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(247, 25);
            this.label89.TabIndex = 8;
            this.label89.Text = "Rapid X, Y  or both Axis.";
            // 
            // rapytextBox
            // 
            this.rapytextBox.Location = new System.Drawing.Point(215, 298);
            this.rapytextBox.Name = "rapytextBox";
            this.rapytextBox.Size = new System.Drawing.Size(100, 20);
            this.rapytextBox.TabIndex = 7;
            this.rapytextBox.Text = "5";
            // 
            // YraptextBox
            // 
            this.YraptextBox.Location = new System.Drawing.Point(410, 73);
            this.YraptextBox.Name = "YraptextBox";
            this.YraptextBox.Size = new System.Drawing.Size(100, 20);
            this.YraptextBox.TabIndex = 6;
            // 
            // XraptextBox
            // 
            this.XraptextBox.Location = new System.Drawing.Point(16, 73);
            this.XraptextBox.Name = "XraptextBox";
            this.XraptextBox.Size = new System.Drawing.Size(100, 20);
            this.XraptextBox.TabIndex = 5;
            this.XraptextBox.Text = "3";
            // 
            // rapoutlabel
            // 
            this.rapoutlabel.AutoSize = true;
            this.rapoutlabel.Location = new System.Drawing.Point(223, 245);
            this.rapoutlabel.Name = "rapoutlabel";
            this.rapoutlabel.Size = new System.Drawing.Size(67, 13);
            this.rapoutlabel.TabIndex = 4;
            this.rapoutlabel.Text = "Code Output";
            // 
            // Yraplabel
            // 
            this.Yraplabel.AutoSize = true;
            this.Yraplabel.Location = new System.Drawing.Point(401, 48);
            this.Yraplabel.Name = "Yraplabel";
            this.Yraplabel.Size = new System.Drawing.Size(109, 13);
            this.Yraplabel.TabIndex = 3;
            this.Yraplabel.Text = "Y Position to Rapid to";
            // 
            // Xraplabel
            // 
            this.Xraplabel.AutoSize = true;
            this.Xraplabel.Location = new System.Drawing.Point(13, 48);
            this.Xraplabel.Name = "Xraplabel";
            this.Xraplabel.Size = new System.Drawing.Size(108, 13);
            this.Xraplabel.TabIndex = 2;
            this.Xraplabel.Text = "X position to Rapid to";
            // 
            // rapmakebutton
            // 
            this.rapmakebutton.Location = new System.Drawing.Point(215, 324);
            this.rapmakebutton.Name = "rapmakebutton";
            this.rapmakebutton.Size = new System.Drawing.Size(87, 24);
            this.rapmakebutton.TabIndex = 0;
            this.rapmakebutton.Text = "Rapid X and Y";
            this.rapmakebutton.UseVisualStyleBackColor = true;
            this.rapmakebutton.Click += new System.EventHandler(this.rapmakebutton_Click);


            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.rapidtabPage);
            this.tabControl1.Controls.Add(this.lineartabPage);
            this.tabControl1.Controls.Add(this.CirclePage);
            this.tabControl1.Controls.Add(this.Drilltab);
            this.tabControl1.Controls.Add(this.Bultcircletab);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage6);
            this.tabControl1.Controls.Add(this.tabPage8);


            this.tabControl1.Controls.Add(this.tabPage11);
            this.tabControl1.Controls.Add(this.tabPage13);
            this.tabControl1.Location = new System.Drawing.Point(806, 39);





            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(534, 385);
            this.tabControl1.TabIndex = 11;
     
            this.lineartabPage.BackColor = System.Drawing.Color.Gainsboro;
          
            this.lineartabPage.Controls.Add(this.label104);

            this.lineartabPage.Controls.Add(this.label103);
            this.lineartabPage.Controls.Add(this.label102);
            this.lineartabPage.Controls.Add(this.label101);
            this.lineartabPage.Controls.Add(this.feedtextBox2);
            this.lineartabPage.Controls.Add(this.YfeedtextBox2);
            this.lineartabPage.Controls.Add(this.XfeedtextBox2);
            this.lineartabPage.Controls.Add(this.button61);
            this.lineartabPage.Controls.Add(this.label99);
            this.lineartabPage.Controls.Add(this.richTextBox2);
            this.lineartabPage.Controls.Add(this.button57);
            this.lineartabPage.Controls.Add(this.button56);
            this.lineartabPage.Controls.Add(this.label90);
            this.lineartabPage.Controls.Add(this.feedtextBox);
            this.lineartabPage.Controls.Add(this.YfeedtextBox);
            this.lineartabPage.Controls.Add(this.XfeedtextBox);
            this.lineartabPage.Controls.Add(this.Feedlabel);
            this.lineartabPage.Controls.Add(this.Yfeedlabel);
            this.lineartabPage.Controls.Add(this.Xlabel);
            this.lineartabPage.Location = new System.Drawing.Point(4, 22);
            this.lineartabPage.Name = "lineartabPage";
            this.lineartabPage.Padding = new System.Windows.Forms.Padding(3);
            this.lineartabPage.Size = new System.Drawing.Size(526, 359);
            this.lineartabPage.TabIndex = 1;
            this.lineartabPage.Text = "X,Y Feed";
           
            this.button57.Location = new System.Drawing.Point(22, 90);
            this.button57.Name = "button57";
            this.button57.Size = new System.Drawing.Size(75, 23);
            this.button57.TabIndex = 12;
            this.button57.Text = "Feed X";
            this.button57.UseVisualStyleBackColor = true;
            this.button57.Click += new System.EventHandler(this.button57_Click);

            this.button56.Location = new System.Drawing.Point(24, 285);
            this.button56.Name = "button56";
            this.button56.Size = new System.Drawing.Size(75, 23);
            this.button56.TabIndex = 11;
            this.button56.Text = "Feed Y";
            this.button56.UseVisualStyleBackColor = true;
            this.button56.Click += new System.EventHandler(this.button56_Click);

            this.label90.AutoSize = true;
            this.label90.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label90.Location = new System.Drawing.Point(155, 122);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(211, 24);
            this.label90.TabIndex = 10;
            this.label90.Text = "Feed  X, Y or both Axis.";

            this.feedtextBox.Location = new System.Drawing.Point(17, 150);
            this.feedtextBox.Name = "feedtextBox";
            this.feedtextBox.Size = new System.Drawing.Size(100, 20);
            this.feedtextBox.TabIndex = 7;
            this.feedtextBox.Text = ".009";

            this.YfeedtextBox.Location = new System.Drawing.Point(15, 250);
            this.YfeedtextBox.Name = "YfeedtextBox";
            this.YfeedtextBox.Size = new System.Drawing.Size(100, 20);
            this.YfeedtextBox.TabIndex = 6;
            this.YfeedtextBox.Text = "2";

            this.XfeedtextBox.Location = new System.Drawing.Point(15, 64);
            this.XfeedtextBox.Name = "XfeedtextBox";
            this.XfeedtextBox.Size = new System.Drawing.Size(100, 20);
            this.XfeedtextBox.TabIndex = 5;
            this.XfeedtextBox.Text = "1";
            
            this.Feedlabel.AutoSize = true;
            this.Feedlabel.Location = new System.Drawing.Point(21, 173);
            this.Feedlabel.Name = "Feedlabel";
            this.Feedlabel.Size = new System.Drawing.Size(85, 13);
            this.Feedlabel.TabIndex = 4;
            this.Feedlabel.Text = "Feed Rate (IPM)";

            this.Yfeedlabel.AutoSize = true;
            this.Yfeedlabel.Location = new System.Drawing.Point(12, 221);
            this.Yfeedlabel.Name = "Yfeedlabel";
            this.Yfeedlabel.Size = new System.Drawing.Size(102, 13);
            this.Yfeedlabel.TabIndex = 3;
            this.Yfeedlabel.Text = "Y Position to feed to";

            this.Xlabel.AutoSize = true;
            this.Xlabel.Location = new System.Drawing.Point(14, 48);
            this.Xlabel.Name = "Xlabel";
            this.Xlabel.Size = new System.Drawing.Size(104, 13);
            this.Xlabel.TabIndex = 2;
            this.Xlabel.Text = "X position to Feed to";

            // 
            // Bultcircletab
            // 
            this.Bultcircletab.BackColor = System.Drawing.Color.Gainsboro;
           
            this.Bultcircletab.Controls.Add(this.label160);
            this.Bultcircletab.Controls.Add(this.yamounttextBox);
            this.Bultcircletab.Controls.Add(this.label159);
            this.Bultcircletab.Controls.Add(this.label158);
            this.Bultcircletab.Controls.Add(this.holestextBox);
            this.Bultcircletab.Controls.Add(this.amounttextBox);
            this.Bultcircletab.Controls.Add(this.label157);
            this.Bultcircletab.Controls.Add(this.label156);
            this.Bultcircletab.Controls.Add(this.startxtextBox);
            this.Bultcircletab.Controls.Add(this.label155);
            this.Bultcircletab.Controls.Add(this.startytextBox);
            this.Bultcircletab.Controls.Add(this.groupBox15);
            this.Bultcircletab.Controls.Add(this.label6);
            this.Bultcircletab.Controls.Add(this.groupBox6);
            this.Bultcircletab.Controls.Add(this.rapidtotextBox5);
            this.Bultcircletab.Controls.Add(this.pecktextBox2);
            this.Bultcircletab.Controls.Add(this.label76);
            this.Bultcircletab.Controls.Add(this.label75);
            this.Bultcircletab.Controls.Add(this.drillfeedrate);
            this.Bultcircletab.Controls.Add(this.Zdrilldepth);
            this.Bultcircletab.Controls.Add(this.label12);
            this.Bultcircletab.Controls.Add(this.label11);
            this.Bultcircletab.Controls.Add(this.button8);
            this.Bultcircletab.Location = new System.Drawing.Point(4, 22);
            this.Bultcircletab.Name = "Bultcircletab";
            this.Bultcircletab.Padding = new System.Windows.Forms.Padding(3);
            this.Bultcircletab.Size = new System.Drawing.Size(526, 359);
            this.Bultcircletab.TabIndex = 4;
            this.Bultcircletab.Text = "Drill/Tap";
          
            this.label160.AutoSize = true;
            this.label160.Location = new System.Drawing.Point(193, 279);
            this.label160.Name = "label160";
            this.label160.Size = new System.Drawing.Size(111, 52);
            this.label160.TabIndex = 28;
            this.label160.Text = "Input X increment \r\nor Y increment or both\r\nthe rest of the fields\r\nare mandatory.\r" +
                "\n";

            this.yamounttextBox.Location = new System.Drawing.Point(111, 299);
            this.yamounttextBox.Name = "yamounttextBox";
            this.yamounttextBox.Size = new System.Drawing.Size(76, 20);
            this.yamounttextBox.TabIndex = 27;
            this.yamounttextBox.Text = "1.2";
            
            this.label159.AutoSize = true;
            this.label159.Location = new System.Drawing.Point(2, 301);
            this.label159.Name = "label159";
            this.label159.Size = new System.Drawing.Size(102, 13);
            this.label159.TabIndex = 26;
            this.label159.Text = "Y Increment amount";

            this.label158.AutoSize = true;
            this.label158.Location = new System.Drawing.Point(17, 328);
            this.label158.Name = "label158";
            this.label158.Size = new System.Drawing.Size(86, 13);
            this.label158.TabIndex = 25;
            this.label158.Text = "Number of Holes";

            this.holestextBox.Location = new System.Drawing.Point(111, 325);
            this.holestextBox.Name = "holestextBox";
            this.holestextBox.Size = new System.Drawing.Size(63, 20);
            this.holestextBox.TabIndex = 24;
            this.holestextBox.Text = "11";

            this.amounttextBox.Location = new System.Drawing.Point(111, 276);
            this.amounttextBox.Name = "amounttextBox";
            this.amounttextBox.Size = new System.Drawing.Size(76, 20);
            this.amounttextBox.TabIndex = 23;
            this.amounttextBox.Text = "1.5";

            this.label157.AutoSize = true;
            this.label157.Location = new System.Drawing.Point(1, 279);
            this.label157.Name = "label157";
            this.label157.Size = new System.Drawing.Size(102, 13);
            this.label157.TabIndex = 22;
            this.label157.Text = "X Increment amount";

            this.label156.AutoSize = true;
            this.label156.Location = new System.Drawing.Point(10, 107);
            this.label156.Name = "label156";
            this.label156.Size = new System.Drawing.Size(78, 13);
            this.label156.TabIndex = 21;
            this.label156.Text = "Start Y position";

            this.startxtextBox.Location = new System.Drawing.Point(98, 71);
            this.startxtextBox.Name = "startxtextBox";
            this.startxtextBox.Size = new System.Drawing.Size(100, 20);
            this.startxtextBox.TabIndex = 20;
            this.startxtextBox.Text = "2";
           
            this.label155.AutoSize = true;
            this.label155.Location = new System.Drawing.Point(11, 74);
            this.label155.Name = "label155";
            this.label155.Size = new System.Drawing.Size(78, 13);
            this.label155.TabIndex = 19;
            this.label155.Text = "Start X position";

            this.startytextBox.Location = new System.Drawing.Point(98, 104);
            this.startytextBox.Name = "startytextBox";
            this.startytextBox.Size = new System.Drawing.Size(100, 20);
            this.startytextBox.TabIndex = 17;
            this.startytextBox.Text = "1";
           
            this.groupBox15.Controls.Add(this.xrowradioButton);
            this.groupBox15.Controls.Add(this.singleradioButton);
            this.groupBox15.Location = new System.Drawing.Point(221, 147);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new System.Drawing.Size(90, 84);
            this.groupBox15.TabIndex = 16;
            this.groupBox15.TabStop = false;

            this.xrowradioButton.AutoSize = true;
            this.xrowradioButton.Location = new System.Drawing.Point(6, 42);
            this.xrowradioButton.Name = "xrowradioButton";
            this.xrowradioButton.Size = new System.Drawing.Size(84, 17);
            this.xrowradioButton.TabIndex = 1;
            this.xrowradioButton.TabStop = true;
            this.xrowradioButton.Text = "Hole Pattern";
            this.xrowradioButton.UseVisualStyleBackColor = true;
           
            this.singleradioButton.AutoSize = true;
            this.singleradioButton.Location = new System.Drawing.Point(6, 19);
            this.singleradioButton.Name = "singleradioButton";
            this.singleradioButton.Size = new System.Drawing.Size(79, 17);
            this.singleradioButton.TabIndex = 0;
            this.singleradioButton.TabStop = true;
            this.singleradioButton.Text = "Single Hole";
            this.singleradioButton.UseVisualStyleBackColor = true;
          
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(67, 30);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(62, 18);
            this.label6.TabIndex = 15;
            this.label6.Text = "Drill/Tap";

            this.groupBox6.Controls.Add(this.G73radioButton2);
            this.groupBox6.Controls.Add(this.tapradioButton);
            this.groupBox6.Controls.Add(this.G83radioButton);
            this.groupBox6.Controls.Add(this.G81radioButton);
            this.groupBox6.Location = new System.Drawing.Point(221, 33);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(112, 108);
            this.groupBox6.TabIndex = 14;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "G81 or G83";
          
            this.G73radioButton2.AutoSize = true;
            this.G73radioButton2.Location = new System.Drawing.Point(17, 85);
            this.G73radioButton2.Name = "G73radioButton2";
            this.G73radioButton2.Size = new System.Drawing.Size(45, 17);
            this.G73radioButton2.TabIndex = 6;
            this.G73radioButton2.TabStop = true;
            this.G73radioButton2.Text = "G73";
            this.G73radioButton2.UseVisualStyleBackColor = true;
            this.G73radioButton2.CheckedChanged += new System.EventHandler(this.G73radioButton2_CheckedChanged);
            
            this.tapradioButton.AutoSize = true;
            this.tapradioButton.Location = new System.Drawing.Point(17, 66);
            this.tapradioButton.Name = "tapradioButton";
            this.tapradioButton.Size = new System.Drawing.Size(73, 17);
            this.tapradioButton.TabIndex = 2;
            this.tapradioButton.TabStop = true;
            this.tapradioButton.Text = "Tap - G84";
            this.tapradioButton.UseVisualStyleBackColor = true;
            this.tapradioButton.CheckedChanged += new System.EventHandler(this.tapradioButton_CheckedChanged);
            
            this.G83radioButton.AutoSize = true;
            this.G83radioButton.Location = new System.Drawing.Point(17, 43);
            this.G83radioButton.Name = "G83radioButton";
            this.G83radioButton.Size = new System.Drawing.Size(91, 17);
            this.G83radioButton.TabIndex = 1;
            this.G83radioButton.TabStop = true;
            this.G83radioButton.Text = "Peck drill G83";
            this.G83radioButton.UseVisualStyleBackColor = true;
            this.G83radioButton.CheckedChanged += new System.EventHandler(this.G83radioButton_CheckedChanged);
            
            this.G81radioButton.AutoSize = true;
            this.G81radioButton.Location = new System.Drawing.Point(17, 20);
            this.G81radioButton.Name = "G81radioButton";
            this.G81radioButton.Size = new System.Drawing.Size(65, 17);
            this.G81radioButton.TabIndex = 5;
            this.G81radioButton.TabStop = true;
            this.G81radioButton.Text = "Drill G81";
            this.G81radioButton.UseVisualStyleBackColor = true;
            this.G81radioButton.CheckedChanged += new System.EventHandler(this.G81radioButton_CheckedChanged);
            // 
            // rapidtotextBox5
            // 
            this.rapidtotextBox5.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.rapidtotextBox5.Location = new System.Drawing.Point(99, 250);
            this.rapidtotextBox5.Name = "rapidtotextBox5";
            this.rapidtotextBox5.Size = new System.Drawing.Size(100, 20);
            this.rapidtotextBox5.TabIndex = 4;
            this.rapidtotextBox5.Text = "1";
            this.rapidtotextBox5.WordWrap = false; 
            
            this.pecktextBox2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.pecktextBox2.Location = new System.Drawing.Point(99, 211);
            this.pecktextBox2.Name = "pecktextBox2";
            this.pecktextBox2.Size = new System.Drawing.Size(100, 20);
            this.pecktextBox2.TabIndex = 3;
            this.pecktextBox2.Text = ".2";
            this.pecktextBox2.WordWrap = false;
            
            this.label76.AutoSize = true;
            this.label76.Location = new System.Drawing.Point(38, 253);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(50, 13);
            this.label76.TabIndex = 11;
            this.label76.Text = "Rapid to ";


            this.label75.AutoSize = true;
            this.label75.Location = new System.Drawing.Point(23, 214);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(71, 13);
            this.label75.TabIndex = 10;
            this.label75.Text = "Peck Amount";
            // 
            // drillfeedrate
            // 
            this.drillfeedrate.Location = new System.Drawing.Point(99, 174);
            this.drillfeedrate.Name = "drillfeedrate";
            this.drillfeedrate.Size = new System.Drawing.Size(100, 20);
            this.drillfeedrate.TabIndex = 2;
            this.drillfeedrate.Text = ".01";
            this.drillfeedrate.WordWrap = false;
            // 
            // Zdrilldepth
            // 
            this.Zdrilldepth.Location = new System.Drawing.Point(98, 134);
            this.Zdrilldepth.Name = "Zdrilldepth";
            this.Zdrilldepth.Size = new System.Drawing.Size(100, 20);
            this.Zdrilldepth.TabIndex = 0;
            this.Zdrilldepth.Text = "-2";
            this.Zdrilldepth.WordWrap = false;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(35, 177);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(57, 13);
            this.label12.TabIndex = 3;
            this.label12.Text = "Feed Rate";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(6, 137);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(86, 13);
            this.label11.TabIndex = 2;
            this.label11.Text = "Z depth to drill to";
            // 
            // button8
            // 
            this.button8.Location = new System.Drawing.Point(409, 102);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(75, 23);
            this.button8.TabIndex = 7;
            this.button8.Text = "Send Code";
            this.button8.UseVisualStyleBackColor = true;
            this.button8.Click += new System.EventHandler(this.button8_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.Gainsboro;
            this.tabPage2.Controls.Add(this.label145);
            this.tabPage2.Controls.Add(this.WfeedratetextBox);
            this.tabPage2.Controls.Add(this.label105);
            this.tabPage2.Controls.Add(this.button58);
            this.tabPage2.Controls.Add(this.WfeedtextBox2);
            this.tabPage2.Controls.Add(this.label85);
            this.tabPage2.Controls.Add(this.feedratetextBox22);
            this.tabPage2.Controls.Add(this.label30);
            this.tabPage2.Controls.Add(this.label28);
            this.tabPage2.Controls.Add(this.button9);
            this.tabPage2.Controls.Add(this.ZlocationtextBox1);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(526, 359);
            this.tabPage2.TabIndex = 5;
            this.tabPage2.Text = "W, Z Feed";
           
            this.label145.AutoSize = true;
            this.label145.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label145.Location = new System.Drawing.Point(135, 167);
            this.label145.Name = "label145";
            this.label145.Size = new System.Drawing.Size(101, 18);
            this.label145.TabIndex = 16;
            this.label145.Text = "Feed W and Z";

            this.WfeedratetextBox.Location = new System.Drawing.Point(138, 272);
            this.WfeedratetextBox.Name = "WfeedratetextBox";
            this.WfeedratetextBox.Size = new System.Drawing.Size(100, 20);
            this.WfeedratetextBox.TabIndex = 12;
            
            this.label105.AutoSize = true;
            this.label105.Location = new System.Drawing.Point(69, 275);
            this.label105.Name = "label105";
            this.label105.Size = new System.Drawing.Size(63, 13);
            this.label105.TabIndex = 11;
            this.label105.Text = "W Feedrate";

            this.button58.Location = new System.Drawing.Point(126, 305);
            this.button58.Name = "button58";
            this.button58.Size = new System.Drawing.Size(75, 23);
            this.button58.TabIndex = 10;
            this.button58.Text = "W Feed";
            this.button58.UseVisualStyleBackColor = true;
            this.button58.Click += new System.EventHandler(this.button58_Click);

            this.WfeedtextBox2.Location = new System.Drawing.Point(138, 226);
            this.WfeedtextBox2.Name = "WfeedtextBox2";
            this.WfeedtextBox2.Size = new System.Drawing.Size(100, 20);
            this.WfeedtextBox2.TabIndex = 9;

            this.label85.AutoSize = true;
            this.label85.Location = new System.Drawing.Point(26, 229);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(106, 13);
            this.label85.TabIndex = 8;
            this.label85.Text = "W Position to feed to";

            this.feedratetextBox22.Location = new System.Drawing.Point(126, 73);
            this.feedratetextBox22.Name = "feedratetextBox22";
            this.feedratetextBox22.Size = new System.Drawing.Size(100, 20);
            this.feedratetextBox22.TabIndex = 7;
            this.feedratetextBox22.Text = ".01";

            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(26, 80);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(82, 13);
            this.label30.TabIndex = 6;
            this.label30.Text = "Feed Rate(IPM)";

            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(7, 32);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(113, 13);
            this.label28.TabIndex = 4;
            this.label28.Text = "Z Position To Feed To";

            this.button9.Location = new System.Drawing.Point(126, 113);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(75, 23);
            this.button9.TabIndex = 2;
            this.button9.Text = "Z Feed";
            this.button9.UseVisualStyleBackColor = true;
            this.button9.Click += new System.EventHandler(this.button9_Click);

            this.ZlocationtextBox1.Location = new System.Drawing.Point(126, 25);
            this.ZlocationtextBox1.Name = "ZlocationtextBox1";
            this.ZlocationtextBox1.Size = new System.Drawing.Size(100, 20);
            this.ZlocationtextBox1.TabIndex = 0;
            this.ZlocationtextBox1.Text = "3";
            // 
            // tabPage6
            // 
            this.tabPage6.AutoScroll = true;
            this.tabPage6.BackColor = System.Drawing.Color.Gainsboro;
            this.tabPage6.Controls.Add(this.label29);
            this.tabPage6.Controls.Add(this.label26);
            this.tabPage6.Controls.Add(this.ftextBox);
            this.tabPage6.Controls.Add(this.G42textBox);
            this.tabPage6.Controls.Add(this.label49);
            this.tabPage6.Controls.Add(this.button36);
            this.tabPage6.Controls.Add(this.label43);
            this.tabPage6.Controls.Add(this.button35);
            this.tabPage6.Controls.Add(this.label42);
            this.tabPage6.Controls.Add(this.button34);
            this.tabPage6.Controls.Add(this.label41);
            this.tabPage6.Controls.Add(this.G15textBox);
            this.tabPage6.Controls.Add(this.G41textBox);
            this.tabPage6.Controls.Add(this.G40textBox);
            this.tabPage6.Controls.Add(this.button28);
            this.tabPage6.Controls.Add(this.button27);
            this.tabPage6.Controls.Add(this.button26);
            this.tabPage6.Controls.Add(this.G71textBox);
            this.tabPage6.Controls.Add(this.G54textBox);
            this.tabPage6.Controls.Add(this.G50textBox);
            this.tabPage6.Controls.Add(this.label40);
            this.tabPage6.Controls.Add(this.label39);
            this.tabPage6.Controls.Add(this.label38);
            this.tabPage6.Controls.Add(this.button25);
            this.tabPage6.Controls.Add(this.button24);
            this.tabPage6.Controls.Add(this.button23);
            this.tabPage6.Location = new System.Drawing.Point(4, 22);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(526, 359);
            this.tabPage6.TabIndex = 6;
            this.tabPage6.Text = "G Code";
       
            this.label29.AutoSize = true;
            this.label29.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label29.Location = new System.Drawing.Point(9, 52);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(15, 15);
            this.label29.TabIndex = 23;
            this.label29.Text = "F";

            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(20, 72);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(71, 13);
            this.label26.TabIndex = 22;
            this.label26.Text = "Feedrate IPM";

            this.ftextBox.Location = new System.Drawing.Point(28, 49);
            this.ftextBox.Name = "ftextBox";
            this.ftextBox.Size = new System.Drawing.Size(63, 20);
            this.ftextBox.TabIndex = 21;

            this.G42textBox.Location = new System.Drawing.Point(9, 195);
            this.G42textBox.Name = "G42textBox";
            this.G42textBox.Size = new System.Drawing.Size(100, 20);
            this.G42textBox.TabIndex = 20;
            this.G42textBox.Text = "G42";
            
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(7, 179);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(87, 13);
            this.label49.TabIndex = 19;
            this.label49.Text = "Cutter comp right";
            
            this.button36.Location = new System.Drawing.Point(10, 224);
            this.button36.Name = "button36";
            this.button36.Size = new System.Drawing.Size(75, 23);
            this.button36.TabIndex = 18;
            this.button36.Text = "G42";
            this.button36.UseVisualStyleBackColor = true;
            this.button36.Click += new System.EventHandler(this.button36_Click);

            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(142, 72);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(76, 26);
            this.label43.TabIndex = 17;
            this.label43.Text = "Okuma control\r\nHome position";

            this.button35.Location = new System.Drawing.Point(419, 17);
            this.button35.Name = "button35";
            this.button35.Size = new System.Drawing.Size(75, 23);
            this.button35.TabIndex = 10;
            this.button35.Text = "G41";
            this.button35.UseVisualStyleBackColor = true;
            this.button35.Click += new System.EventHandler(this.button35_Click);

            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(416, 72);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(81, 13);
            this.label42.TabIndex = 16;
            this.label42.Text = "Cutter comp left";

            this.button34.Location = new System.Drawing.Point(281, 17);
            this.button34.Name = "button34";
            this.button34.Size = new System.Drawing.Size(75, 23);
            this.button34.TabIndex = 9;
            this.button34.Text = "G40";
            this.button34.UseVisualStyleBackColor = true;
            this.button34.Click += new System.EventHandler(this.button34_Click);

            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(271, 72);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(99, 13);
            this.label41.TabIndex = 15;
            this.label41.Text = "Cutter comp cancel";

            this.G15textBox.Location = new System.Drawing.Point(140, 46);
            this.G15textBox.Name = "G15textBox";
            this.G15textBox.Size = new System.Drawing.Size(75, 20);
            this.G15textBox.TabIndex = 14;
            this.G15textBox.Text = "G15P1";

            this.G41textBox.Location = new System.Drawing.Point(419, 46);
            this.G41textBox.Name = "G41textBox";
            this.G41textBox.Size = new System.Drawing.Size(75, 20);
            this.G41textBox.TabIndex = 13;
            this.G41textBox.Text = "G41";

            this.G40textBox.Location = new System.Drawing.Point(281, 46);
            this.G40textBox.Name = "G40textBox";
            this.G40textBox.Size = new System.Drawing.Size(75, 20);
            this.G40textBox.TabIndex = 12;
            this.G40textBox.Text = "G40   ";

            this.button28.Location = new System.Drawing.Point(140, 17);
            this.button28.Name = "button28";
            this.button28.Size = new System.Drawing.Size(75, 23);
            this.button28.TabIndex = 11;
            this.button28.Text = "G15P1";
            this.button28.UseVisualStyleBackColor = true;
            this.button28.Click += new System.EventHandler(this.button28_Click);

            this.button27.Location = new System.Drawing.Point(16, 17);
            this.button27.Name = "button27";
            this.button27.Size = new System.Drawing.Size(75, 23);
            this.button27.TabIndex = 10;
            this.button27.Text = "G01";
            this.button27.UseVisualStyleBackColor = true;
            this.button27.Click += new System.EventHandler(this.button27_Click);

            this.button26.Location = new System.Drawing.Point(213, 117);
            this.button26.Name = "button26";
            this.button26.Size = new System.Drawing.Size(75, 23);
            this.button26.TabIndex = 9;
            this.button26.Text = "G00";
            this.button26.UseVisualStyleBackColor = true;
            this.button26.Click += new System.EventHandler(this.button26_Click);

            this.G71textBox.Location = new System.Drawing.Point(402, 195);
            this.G71textBox.Name = "G71textBox";
            this.G71textBox.Size = new System.Drawing.Size(92, 20);
            this.G71textBox.TabIndex = 8;
            this.G71textBox.Text = " Z1.0";
            
            this.G54textBox.Location = new System.Drawing.Point(274, 195);
            this.G54textBox.Name = "G54textBox";
            this.G54textBox.Size = new System.Drawing.Size(82, 20);
            this.G54textBox.TabIndex = 7;
            this.G54textBox.Text = "G54";

            this.G50textBox.Location = new System.Drawing.Point(154, 198);
            this.G50textBox.Name = "G50textBox";
            this.G50textBox.Size = new System.Drawing.Size(84, 20);
            this.G50textBox.TabIndex = 6;
            this.G50textBox.Text = "G55";

            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(411, 179);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(92, 13);
            this.label40.TabIndex = 5;
            this.label40.Text = "G71 Z return level";

            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(279, 179);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(77, 13);
            this.label39.TabIndex = 4;
            this.label39.Text = "G54/Workshift";

            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(153, 182);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(61, 13);
            this.label38.TabIndex = 3;
            this.label38.Text = "Workshift 2";

            this.button25.Location = new System.Drawing.Point(419, 224);
            this.button25.Name = "button25";
            this.button25.Size = new System.Drawing.Size(75, 23);
            this.button25.TabIndex = 2;
            this.button25.Text = "G71 Zreturn";
            this.button25.UseVisualStyleBackColor = true;
            this.button25.Click += new System.EventHandler(this.button25_Click);

            this.button24.Location = new System.Drawing.Point(282, 221);
            this.button24.Name = "button24";
            this.button24.Size = new System.Drawing.Size(75, 23);
            this.button24.TabIndex = 1;
            this.button24.Text = "G54";
            this.button24.UseVisualStyleBackColor = true;
            this.button24.Click += new System.EventHandler(this.button24_Click);
            
            this.button23.Location = new System.Drawing.Point(155, 224);
            this.button23.Name = "button23";
            this.button23.Size = new System.Drawing.Size(75, 23);
            this.button23.TabIndex = 0;
            this.button23.Text = "G55";
            this.button23.UseVisualStyleBackColor = true;
            this.button23.Click += new System.EventHandler(this.button23_Click);
            // 
            // tabPage8
            // 
            this.tabPage8.BackColor = System.Drawing.Color.Gainsboro;
            this.tabPage8.Controls.Add(this.label88);
            this.tabPage8.Controls.Add(this.label87);
            this.tabPage8.Controls.Add(this.label86);
            this.tabPage8.Controls.Add(this.button48);
            this.tabPage8.Controls.Add(this.button45);
            this.tabPage8.Controls.Add(this.spacesbutton);

            this.tabPage8.Location = new System.Drawing.Point(4, 22);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage8.Size = new System.Drawing.Size(526, 359);
            this.tabPage8.TabIndex = 7;
            this.tabPage8.Text = "Set Up";
           
            this.label88.AutoSize = true;
            this.label88.Location = new System.Drawing.Point(183, 118);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(155, 13);
            this.label88.TabIndex = 19;
            this.label88.Text = "Change text in text in text box 1";
            
            this.label87.AutoSize = true;
            this.label87.Location = new System.Drawing.Point(371, 183);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(123, 13);
            this.label87.TabIndex = 18;
            this.label87.Text = "Change group box color.";
            
            this.label86.AutoSize = true;
            this.label86.Location = new System.Drawing.Point(9, 183);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(152, 13);
            this.label86.TabIndex = 17;
            this.label86.Text = "Remove all spaces in program.";
            
            this.button48.Location = new System.Drawing.Point(383, 148);
            this.button48.Name = "button48";
            this.button48.Size = new System.Drawing.Size(92, 23);
            this.button48.TabIndex = 11;
            this.button48.Text = "Tab Box Color";
            this.button48.UseVisualStyleBackColor = true;
            this.button48.Click += new System.EventHandler(this.button48_Click);
            
            this.button45.Location = new System.Drawing.Point(209, 148);
            this.button45.Name = "button45";
            this.button45.Size = new System.Drawing.Size(114, 23);
            this.button45.TabIndex = 10;
            this.button45.Text = "Font and Font Color";
            this.button45.UseVisualStyleBackColor = true;
            this.button45.Click += new System.EventHandler(this.button45_Click);
            
            this.spacesbutton.Location = new System.Drawing.Point(28, 148);
            this.spacesbutton.Name = "spacesbutton";
            this.spacesbutton.Size = new System.Drawing.Size(110, 23);
            this.spacesbutton.TabIndex = 9;
            this.spacesbutton.Text = "Remove Spaces";
            this.spacesbutton.UseVisualStyleBackColor = true;
            this.spacesbutton.Click += new System.EventHandler(this.spacesbutton_Click);
            // 
            // tabPage13
            // 
            this.tabPage13.BackColor = System.Drawing.Color.Gainsboro;
            this.tabPage13.Controls.Add(this.label122);
            this.tabPage13.Controls.Add(this.label121);
            this.tabPage13.Controls.Add(this.button90);
            this.tabPage13.Controls.Add(this.button89);
            this.tabPage13.Controls.Add(this.button88);
            this.tabPage13.Controls.Add(this.button87);
            this.tabPage13.Controls.Add(this.button86);
            this.tabPage13.Controls.Add(this.button85);
            this.tabPage13.Controls.Add(this.button84);
            this.tabPage13.Controls.Add(this.button83);
            this.tabPage13.Controls.Add(this.button82);
            this.tabPage13.Controls.Add(this.button81);
            this.tabPage13.Controls.Add(this.button80);
            this.tabPage13.Controls.Add(this.button79);
            this.tabPage13.Controls.Add(this.button78);
            this.tabPage13.Controls.Add(this.custom12textBox);
            this.tabPage13.Controls.Add(this.custom11textBox);
            this.tabPage13.Controls.Add(this.custom10textBox);
            this.tabPage13.Controls.Add(this.custom9textBox);
            this.tabPage13.Controls.Add(this.custom8textBox);
            this.tabPage13.Controls.Add(this.custom7textBox);
            this.tabPage13.Controls.Add(this.custom6textBox);
            this.tabPage13.Controls.Add(this.custom4textBox);
            this.tabPage13.Controls.Add(this.custom3textBox);
            this.tabPage13.Controls.Add(this.custom2textBox);
            this.tabPage13.Controls.Add(this.custom1textBox);
            this.tabPage13.Location = new System.Drawing.Point(4, 22);
            this.tabPage13.Name = "tabPage13";
            this.tabPage13.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage13.Size = new System.Drawing.Size(526, 359);
            this.tabPage13.TabIndex = 10;
            this.tabPage13.Text = "Custom";

            this.label122.AutoSize = true;
            this.label122.Location = new System.Drawing.Point(23, 115);
            this.label122.Name = "label122";
            this.label122.Size = new System.Drawing.Size(258, 26);
            this.label122.TabIndex = 106;
            this.label122.Text = "Press button next to each textbox to send or \r\npress Send All to send ones that h" +
    "ave been filled out.";

            this.label121.AutoSize = true;
            this.label121.Location = new System.Drawing.Point(62, 74);
            this.label121.Name = "label121";
            this.label121.Size = new System.Drawing.Size(176, 13);
            this.label121.TabIndex = 105;
            this.label121.Text = "Custom Boxes for Repetitive cycles.";

            this.button90.Location = new System.Drawing.Point(111, 89);
            this.button90.Name = "button90";
            this.button90.Size = new System.Drawing.Size(75, 23);
            this.button90.TabIndex = 104;
            this.button90.Text = "Send All";
            this.button90.UseVisualStyleBackColor = true;
            this.button90.Click += new System.EventHandler(this.customsendbutton_Click);

            this.button89.Location = new System.Drawing.Point(317, 258);
            this.button89.Name = "button89";
            this.button89.Size = new System.Drawing.Size(75, 23);
            this.button89.TabIndex = 103;
            this.button89.Text = "Send 12";
            this.button89.UseVisualStyleBackColor = true;
            this.button89.Click += new System.EventHandler(this.customsendbutton_Click);

            this.button88.Location = new System.Drawing.Point(317, 229);
            this.button88.Name = "button88";
            this.button88.Size = new System.Drawing.Size(75, 23);
            this.button88.TabIndex = 102;
            this.button88.Text = "Send 11";
            this.button88.UseVisualStyleBackColor = true;
            this.button88.Click += new System.EventHandler(this.customsendbutton_Click);

            this.button87.Location = new System.Drawing.Point(317, 196);
            this.button87.Name = "button87";
            this.button87.Size = new System.Drawing.Size(75, 23);
            this.button87.TabIndex = 101;
            this.button87.Text = "Send 10";
            this.button87.UseVisualStyleBackColor = true;
            this.button87.Click += new System.EventHandler(this.customsendbutton_Click);

            this.button86.Location = new System.Drawing.Point(317, 161);
            this.button86.Name = "button86";
            this.button86.Size = new System.Drawing.Size(75, 23);
            this.button86.TabIndex = 100;
            this.button86.Text = "Send 9";
            this.button86.UseVisualStyleBackColor = true;
            this.button86.Click += new System.EventHandler(this.customsendbutton_Click);
            
            this.button85.Location = new System.Drawing.Point(317, 132);
            this.button85.Name = "button85";
            this.button85.Size = new System.Drawing.Size(75, 23);
            this.button85.TabIndex = 99;
            this.button85.Text = "Send 8";
            this.button85.UseVisualStyleBackColor = true;
            this.button85.Click += new System.EventHandler(this.customsendbutton_Click);
            
            this.button84.Location = new System.Drawing.Point(317, 101);
            this.button84.Name = "button84";
            this.button84.Size = new System.Drawing.Size(75, 23);
            this.button84.TabIndex = 98;
            this.button84.Text = "Send 7";
            this.button84.UseVisualStyleBackColor = true;
            this.button84.Click += new System.EventHandler(this.customsendbutton_Click);
            
            this.button83.Location = new System.Drawing.Point(317, 77);
            this.button83.Name = "button83";
            this.button83.Size = new System.Drawing.Size(75, 23);
            this.button83.TabIndex = 97;
            this.button83.Text = "Send 6";
            this.button83.UseVisualStyleBackColor = true;
            this.button83.Click += new System.EventHandler(this.customsendbutton_Click);
            
            this.button82.Location = new System.Drawing.Point(40, 261);
            this.button82.Name = "button82";
            this.button82.Size = new System.Drawing.Size(75, 23);
            this.button82.TabIndex = 96;
            this.button82.Text = "Send 5";
            this.button82.UseVisualStyleBackColor = true;
            this.button82.Click += new System.EventHandler(this.customsendbutton_Click);
            
            this.button81.Location = new System.Drawing.Point(40, 231);
            this.button81.Name = "button81";
            this.button81.Size = new System.Drawing.Size(75, 23);
            this.button81.TabIndex = 95;
            this.button81.Text = "Send 4";
            this.button81.UseVisualStyleBackColor = true;
            this.button81.Click += new System.EventHandler(this.customsendbutton_Click);
            
            this.button80.Location = new System.Drawing.Point(40, 202);
            this.button80.Name = "button80";
            this.button80.Size = new System.Drawing.Size(75, 23);
            this.button80.TabIndex = 94;
            this.button80.Text = "Send 3";
            this.button80.UseVisualStyleBackColor = true;
            this.button80.Click += new System.EventHandler(this.customsendbutton_Click);
            
            this.button79.Location = new System.Drawing.Point(40, 173);
            this.button79.Name = "button79";
            this.button79.Size = new System.Drawing.Size(75, 23);
            this.button79.TabIndex = 93;
            this.button79.Text = "send 2";
            this.button79.UseVisualStyleBackColor = true;
            this.button79.Click += new System.EventHandler(this.customsendbutton_Click);
            
            this.button78.Location = new System.Drawing.Point(40, 144);
            this.button78.Name = "button78";
            this.button78.Size = new System.Drawing.Size(75, 23);
            this.button78.TabIndex = 92;
            this.button78.Text = "send 1";
            this.button78.UseVisualStyleBackColor = true;
            this.button78.Click += new System.EventHandler(this.customsendbutton_Click);
            
            this.custom12textBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.custom12textBox.Location = new System.Drawing.Point(404, 260);
            this.custom12textBox.Name = "custom12textBox";
            this.custom12textBox.Size = new System.Drawing.Size(100, 20);
            this.custom12textBox.TabIndex = 91;
            this.custom12textBox.WordWrap = false;
            
            this.custom11textBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.custom11textBox.Location = new System.Drawing.Point(404, 231);
            this.custom11textBox.Name = "custom11textBox";
            this.custom11textBox.Size = new System.Drawing.Size(100, 20);
            this.custom11textBox.TabIndex = 90;
            this.custom11textBox.WordWrap = false;
            
            this.custom10textBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.custom10textBox.Location = new System.Drawing.Point(404, 198);
            this.custom10textBox.Name = "custom10textBox";
            this.custom10textBox.Size = new System.Drawing.Size(100, 20);
            this.custom10textBox.TabIndex = 89;
            this.custom10textBox.WordWrap = false;
            
            this.custom9textBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.custom9textBox.Location = new System.Drawing.Point(404, 163);
            this.custom9textBox.Name = "custom9textBox";
            this.custom9textBox.Size = new System.Drawing.Size(100, 20);
            this.custom9textBox.TabIndex = 88;
            this.custom9textBox.WordWrap = false;
            
            this.custom8textBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.custom8textBox.Location = new System.Drawing.Point(404, 132);
            this.custom8textBox.Name = "custom8textBox";
            this.custom8textBox.Size = new System.Drawing.Size(100, 20);
            this.custom8textBox.TabIndex = 87;
            this.custom8textBox.WordWrap = false;
            
            this.custom7textBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.custom7textBox.Location = new System.Drawing.Point(404, 103);
            this.custom7textBox.Name = "custom7textBox";
            this.custom7textBox.Size = new System.Drawing.Size(100, 20);
            this.custom7textBox.TabIndex = 86;
            this.custom7textBox.WordWrap = false;
            
            this.custom6textBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.custom6textBox.Location = new System.Drawing.Point(404, 74);
            this.custom6textBox.Name = "custom6textBox";
            this.custom6textBox.Size = new System.Drawing.Size(100, 20);
            this.custom6textBox.TabIndex = 85;
            this.custom6textBox.WordWrap = false;
            
            this.custom4textBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.custom4textBox.Location = new System.Drawing.Point(121, 233);
            this.custom4textBox.Name = "custom4textBox";
            this.custom4textBox.Size = new System.Drawing.Size(100, 20);
            this.custom4textBox.TabIndex = 84;
            this.custom4textBox.WordWrap = false;
            
            this.custom3textBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.custom3textBox.Location = new System.Drawing.Point(121, 204);
            this.custom3textBox.Name = "custom3textBox";
            this.custom3textBox.Size = new System.Drawing.Size(100, 20);
            this.custom3textBox.TabIndex = 83;
            this.custom3textBox.WordWrap = false;
            
            this.custom2textBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.custom2textBox.Location = new System.Drawing.Point(121, 175);
            this.custom2textBox.Name = "custom2textBox";
            this.custom2textBox.Size = new System.Drawing.Size(100, 20);
            this.custom2textBox.TabIndex = 82;
            this.custom2textBox.WordWrap = false;
            
            this.custom1textBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.custom1textBox.Location = new System.Drawing.Point(121, 146);
            this.custom1textBox.Name = "custom1textBox";
            this.custom1textBox.Size = new System.Drawing.Size(100, 20);
            this.custom1textBox.TabIndex = 81;
            this.custom1textBox.WordWrap = false;

            ToolTip.Popup += new System.Windows.Forms.PopupEventHandler(this.ToolTip_Popup);

            this.label82.AutoSize = true;
            this.label82.BackColor = System.Drawing.Color.Ivory;
            this.label82.Location = new System.Drawing.Point(177, -54);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(54, 13);
            this.label82.TabIndex = 12;
            this.label82.Text = "File Name";











            this.textBox6.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.textBox6.BackColor = System.Drawing.SystemColors.HotTrack;

            this.textBox6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox6.ForeColor = System.Drawing.SystemColors.Window;
            this.textBox6.Location = new System.Drawing.Point(317, 8);
            this.textBox6.Multiline = true;
            this.textBox6.Name = "textBox6";
            this.textBox6.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBox6.Size = new System.Drawing.Size(364, 467);
            this.textBox6.TabIndex = 13;
            this.textBox6.WordWrap = false;
            this.textBox6.TextChanged += new System.EventHandler(this.textBox6_TextChanged);
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(229, 9);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(23, 13);
            this.label15.TabIndex = 14;
            this.label15.Text = "File";
            
            this.label27.AutoSize = true;
            this.label27.BackColor = System.Drawing.SystemColors.ControlLight;
            this.label27.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.Location = new System.Drawing.Point(210, 8);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(27, 15);
            this.label27.TabIndex = 15;
            this.label27.Text = "File";

            // 
            // richTextBox1
            // 
            this.richTextBox1.ContextMenuStrip = this.contextMenuStrip1;
            this.richTextBox1.Location = new System.Drawing.Point(165, 72);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new System.Drawing.Size(176, 471);
            this.richTextBox1.TabIndex = 73;
            this.richTextBox1.Text = "";
            this.richTextBox1.TextChanged += new System.EventHandler(this.richTextBox1_TextChanged_1);
            // 
            // textBox3
            // 
            this.textBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox3.Location = new System.Drawing.Point(59, 39);
            this.textBox3.Multiline = true;
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(100, 385);
            this.textBox3.TabIndex = 74;
            this.textBox3.WordWrap = false;


            this.changeExtensionToTextToolStripMenuItem.Name = "changeExtensionToTextToolStripMenuItem";
            this.changeExtensionToTextToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
            this.changeExtensionToTextToolStripMenuItem.Text = "&Change extension to text";
            this.changeExtensionToTextToolStripMenuItem.Click += new System.EventHandler(this.changeExtensionToTextToolStripMenuItem_Click);
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.redoToolStripMenuItem,
            this.undoToolStripMenuItem,
            this.cutToolStripMenuItem2,
            this.copyToolStripMenuItem1,
            this.pasteToolStripMenuItem2,

            this.renumberSelectedToolStripMenuItem});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.Size = new System.Drawing.Size(176, 136);
            this.contextMenuStrip2.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip2_Opening);
            // 
            // redoToolStripMenuItem
            // 
            this.redoToolStripMenuItem.Name = "redoToolStripMenuItem";
            this.redoToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
            this.redoToolStripMenuItem.Text = "&Redo";
            this.redoToolStripMenuItem.Click += new System.EventHandler(this.redoToolStripMenuItem_Click);
            // 
            // undoToolStripMenuItem
            // 
            this.undoToolStripMenuItem.Name = "undoToolStripMenuItem";
            this.undoToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
            this.undoToolStripMenuItem.Text = "&Undo";
            this.undoToolStripMenuItem.Click += new System.EventHandler(this.undoToolStripMenuItem_Click);
            // 
            // cutToolStripMenuItem2
            // 
            this.cutToolStripMenuItem2.Name = "cutToolStripMenuItem2";
            this.cutToolStripMenuItem2.Size = new System.Drawing.Size(175, 22);
            this.cutToolStripMenuItem2.Text = "&Cut";
            this.cutToolStripMenuItem2.Click += new System.EventHandler(this.cutToolStripMenuItem2_Click);
            // 
            // copyToolStripMenuItem1
            // 
            this.copyToolStripMenuItem1.Name = "copyToolStripMenuItem1";
            this.copyToolStripMenuItem1.Size = new System.Drawing.Size(175, 22);
            this.copyToolStripMenuItem1.Text = "&Copy";
            this.copyToolStripMenuItem1.Click += new System.EventHandler(this.copyToolStripMenuItem1_Click);
            // 
            // pasteToolStripMenuItem2
            // 
            this.pasteToolStripMenuItem2.Name = "pasteToolStripMenuItem2";
            this.pasteToolStripMenuItem2.Size = new System.Drawing.Size(175, 22);
            this.pasteToolStripMenuItem2.Text = "&Paste";
            this.pasteToolStripMenuItem2.Click += new System.EventHandler(this.pasteToolStripMenuItem2_Click);
            // 
            // renumberSelectedToolStripMenuItem
            // 
            this.renumberSelectedToolStripMenuItem.Name = "renumberSelectedToolStripMenuItem";
            this.renumberSelectedToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
            this.renumberSelectedToolStripMenuItem.Text = "&Renumber selected";
            this.renumberSelectedToolStripMenuItem.Click += new System.EventHandler(this.renumberSelectedToolStripMenuItem_Click);
            // 
            // millshooter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.ClientSize = new System.Drawing.Size(1340, 703);
           

            this.Controls.Add(this.textBox3);
            this.Controls.Add(this.label27);
            this.Controls.Add(this.menuStrip);
            this.Controls.Add(this.richTextBox1);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.textBox6);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.Tab2);
            this.Controls.Add(this.label82);
            this.DoubleBuffered = true;
          

            this.Name = "millshooter";
            this.Text = "`";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.millshooter_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.millshooter_FormClosing);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.ZFeed.ResumeLayout(false);
            this.ZFeed.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.groupBox17.ResumeLayout(false);
            this.groupBox17.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.Tab2.ResumeLayout(false);
            this.StartTab.ResumeLayout(false);
            this.StartTab.PerformLayout();
            this.ZRapid.ResumeLayout(false);
            this.ZRapid.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.tabPage9.ResumeLayout(false);
            this.tabPage9.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.tabPage12.ResumeLayout(false);
            this.tabPage12.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.tabPage7.ResumeLayout(false);
            this.tabPage7.PerformLayout();
            this.groupBox16.ResumeLayout(false);
            this.groupBox16.PerformLayout();
            this.tabPage10.ResumeLayout(false);
            this.tabPage10.PerformLayout();
            this.tabPage11.ResumeLayout(false);
            this.tabPage11.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.Drilltab.ResumeLayout(false);
            this.Drilltab.PerformLayout();
            this.CirclePage.ResumeLayout(false);
            this.CirclePage.PerformLayout();
            this.rapidtabPage.ResumeLayout(false);
            this.rapidtabPage.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.lineartabPage.ResumeLayout(false);
            this.lineartabPage.PerformLayout();
            this.Bultcircletab.ResumeLayout(false);
            this.Bultcircletab.PerformLayout();
            this.groupBox15.ResumeLayout(false);
            this.groupBox15.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            this.tabPage8.ResumeLayout(false);
            this.tabPage8.PerformLayout();
            this.tabPage13.ResumeLayout(false);
            this.tabPage13.PerformLayout();
            this.contextMenuStrip2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
