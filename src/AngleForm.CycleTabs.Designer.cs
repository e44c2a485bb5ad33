using System;
using System.Windows.Forms;
using OpenTK.Graphics.OpenGL;
using OpenTK;
using OpenTK.Input;
using System.Runtime.InteropServices;
using System.Drawing;
using Microsoft.VisualBasic.Devices;
using System.ComponentModel;

namespace CNCCodeShooter3_751
{
    public partial class AngleForm : Form
    {
        /// <summary>
        /// Only sets properties and handlers, so every control must already be constructed.
        /// </summary>
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AngleForm));
            this.groupBox14.Location = new System.Drawing.Point(200, 122);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(100, 88);
            this.groupBox14.TabIndex = 52;
            this.groupBox14.TabStop = false;
            this.groupBox14.Visible = false;
            this.unequalspacingradioButton.AutoSize = true;
            this.unequalspacingradioButton.Location = new System.Drawing.Point(6, 49);
            this.unequalspacingradioButton.Name = "unequalspacingradioButton";
            this.unequalspacingradioButton.Size = new System.Drawing.Size(68, 30);
            this.unequalspacingradioButton.TabIndex = 1;
            this.unequalspacingradioButton.TabStop = true;
            this.unequalspacingradioButton.Text = "Unequal \r\nspacing";
            this.unequalspacingradioButton.UseVisualStyleBackColor = true;
            this.unequalspacingradioButton.CheckedChanged += new System.EventHandler(this.unequalspacingradioButton_CheckedChanged);
            this.equalspacingradioButton.AutoSize = true;
            this.equalspacingradioButton.Location = new System.Drawing.Point(7, _maxNumberOfBlinks);
            this.equalspacingradioButton.Name = "equalspacingradioButton";
            this.equalspacingradioButton.Size = new System.Drawing.Size(62, 30);
            this.equalspacingradioButton.TabIndex = 0;
            this.equalspacingradioButton.TabStop = true;
            this.equalspacingradioButton.Text = "Equally \r\nspaced";
            this.equalspacingradioButton.UseVisualStyleBackColor = true;
            // 
            // button8
            // 
            this.button8.Location = new System.Drawing.Point(347, 209);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(75, 23);
            this.button8.TabIndex = 51;
            this.button8.Text = "Send";
            this.button8.UseVisualStyleBackColor = true;
            this.button8.Click += new System.EventHandler(this.button8_Click);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(285, 17);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(137, 78);
            this.label25.TabIndex = 50;
            this.label25.Text = "Start angle position 0 is \r\nX large moving in a \r\nCounterclockwise direction.\r\nYl" +
    "arge is 90\r\nXsmall is 180 \r\nYsmall is 270.";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.Location = new System.Drawing.Point(6, 6);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(224, 24);
            this.label26.TabIndex = 49;
            this.label26.Text = "Equal spaced Bolt pattern";
            // 
            // bcytextBox
            // 
            this.bcytextBox.Location = new System.Drawing.Point(106, 276);
            this.bcytextBox.Name = "bcytextBox";
            this.bcytextBox.Size = new System.Drawing.Size(63, 20);
            this.bcytextBox.TabIndex = 48;
            // 
            // bcxtextBox
            // 
            this.bcxtextBox.Location = new System.Drawing.Point(106, 246);
            this.bcxtextBox.Name = "bcxtextBox";
            this.bcxtextBox.Size = new System.Drawing.Size(63, 20);
            this.bcxtextBox.TabIndex = 47;
            // 
            // label162
            // 
            this.label162.AutoSize = true;
            this.label162.Location = new System.Drawing.Point(52, 279);
            this.label162.Name = "label162";
            this.label162.Size = new System.Drawing.Size(48, 13);
            this.label162.TabIndex = 46;
            this.label162.Text = "Y Center";
            // 
            // label161
            // 
            this.label161.AutoSize = true;
            this.label161.Location = new System.Drawing.Point(49, 249);
            this.label161.Name = "label161";
            this.label161.Size = new System.Drawing.Size(51, 13);
            this.label161.TabIndex = 45;
            this.label161.Text = " X Center";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.G73radioButton);
            this.groupBox7.Controls.Add(this.tapradioButton1);
            this.groupBox7.Controls.Add(this.G83radioButton3);
            this.groupBox7.Controls.Add(this.G81radioButton2);
            this.groupBox7.Location = new System.Drawing.Point(200, 216);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(114, 105);
            this.groupBox7.TabIndex = 44;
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
            // 
            // G83radioButton3
            // 
            this.G83radioButton3.AutoSize = true;
            this.G83radioButton3.Location = new System.Drawing.Point(7, 64);
            this.G83radioButton3.Name = "G83radioButton3";
            this.G83radioButton3.Size = new System.Drawing.Size(93, 17);
            this.G83radioButton3.TabIndex = 16;
            this.G83radioButton3.TabStop = true;
            this.G83radioButton3.Text = "Peck Drill-G83";
            this.G83radioButton3.UseVisualStyleBackColor = true;
            // 
            // G81radioButton2
            // 
            this.G81radioButton2.AutoSize = true;
            this.G81radioButton2.Location = new System.Drawing.Point(6, 42);
            this.G81radioButton2.Name = "G81radioButton2";
            this.G81radioButton2.Size = new System.Drawing.Size(65, 17);
            this.G81radioButton2.TabIndex = _maxNumberOfBlinks;
            this.G81radioButton2.TabStop = true;
            this.G81radioButton2.Text = "Drill-G81";
            this.G81radioButton2.UseVisualStyleBackColor = true;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(40, 215);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(57, 13);
            this.label32.TabIndex = 43;
            this.label32.Text = "Drill to in Z";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(31, 185);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(71, 13);
            this.label31.TabIndex = 42;
            this.label31.Text = "Peck Amount";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(14, 154);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(86, 13);
            this.label27.TabIndex = 41;
            this.label27.Text = "Rapid to position";
            // 
            // drilltoZtextBox
            // 
            this.drilltoZtextBox.Location = new System.Drawing.Point(106, 212);
            this.drilltoZtextBox.Name = "drilltoZtextBox";
            this.drilltoZtextBox.Size = new System.Drawing.Size(63, 20);
            this.drilltoZtextBox.TabIndex = 38;
            // 
            // pecktextBox
            // 
            this.pecktextBox.Location = new System.Drawing.Point(106, 182);
            this.pecktextBox.Name = "pecktextBox";
            this.pecktextBox.Size = new System.Drawing.Size(63, 20);
            this.pecktextBox.TabIndex = 37;
            // 
            // rapidtoZtextBox
            // 
            this.rapidtoZtextBox.Location = new System.Drawing.Point(106, 151);
            this.rapidtoZtextBox.Name = "rapidtoZtextBox";
            this.rapidtoZtextBox.Size = new System.Drawing.Size(63, 20);
            this.rapidtoZtextBox.TabIndex = 36;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(40, 126);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(57, 13);
            this.label29.TabIndex = 40;
            this.label29.Text = "Feed Rate";
            // 
            // feedratetextBox2
            // 
            this.feedratetextBox2.Location = new System.Drawing.Point(106, 123);
            this.feedratetextBox2.Name = "feedratetextBox2";
            this.feedratetextBox2.Size = new System.Drawing.Size(63, 20);
            this.feedratetextBox2.TabIndex = 34;
            // 
            // BCDiametertextBox
            // 
            this.BCDiametertextBox.Location = new System.Drawing.Point(106, 94);
            this.BCDiametertextBox.Name = "BCDiametertextBox";
            this.BCDiametertextBox.Size = new System.Drawing.Size(63, 20);
            this.BCDiametertextBox.TabIndex = 32;
            // 
            // SAngletextBox
            // 
            this.SAngletextBox.Location = new System.Drawing.Point(106, 64);
            this.SAngletextBox.Name = "SAngletextBox";
            this.SAngletextBox.Size = new System.Drawing.Size(63, 20);
            this.SAngletextBox.TabIndex = 30;
            // 
            // NHolestextBox
            // 
            this.NHolestextBox.Location = new System.Drawing.Point(106, 34);
            this.NHolestextBox.Name = "NHolestextBox";
            this.NHolestextBox.Size = new System.Drawing.Size(63, 20);
            this.NHolestextBox.TabIndex = 29;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(5, 97);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(99, 13);
            this.label35.TabIndex = 35;
            this.label35.Text = "Bolt Circle Diameter";
            // 
            // startAnglelabel
            // 
            this.startAnglelabel.AutoSize = true;
            this.startAnglelabel.Location = new System.Drawing.Point(41, 67);
            this.startAnglelabel.Name = "startAnglelabel";
            this.startAnglelabel.Size = new System.Drawing.Size(59, 13);
            this.startAnglelabel.TabIndex = 33;
            this.startAnglelabel.Text = "Start Angle";
            // 
            // lNumHoleslabel
            // 
            this.lNumHoleslabel.AutoSize = true;
            this.lNumHoleslabel.Location = new System.Drawing.Point(16, 37);
            this.lNumHoleslabel.Name = "lNumHoleslabel";
            this.lNumHoleslabel.Size = new System.Drawing.Size(86, 13);
            this.lNumHoleslabel.TabIndex = 31;
            this.lNumHoleslabel.Text = "Number of Holes";
            //
            // tabPage15
            //
            this.tabPage15.BackColor = System.Drawing.Color.Gainsboro;
            this.tabPage15.Controls.Add(this.button91);
            this.tabPage15.Controls.Add(this.label242);
            this.tabPage15.Controls.Add(this.button80);
            this.tabPage15.Controls.Add(this.groupBox15);
            this.tabPage15.Controls.Add(this.groupBox6);
            this.tabPage15.Controls.Add(this.button11);
            this.tabPage15.Controls.Add(this.label160);
            this.tabPage15.Controls.Add(this.yamounttextBox);
            this.tabPage15.Controls.Add(this.label159);
            this.tabPage15.Controls.Add(this.label158);
            this.tabPage15.Controls.Add(this.holestextBox);
            this.tabPage15.Controls.Add(this.amounttextBox);
            this.tabPage15.Controls.Add(this.label157);
            this.tabPage15.Controls.Add(this.label156);
            this.tabPage15.Controls.Add(this.textBox4);
            this.tabPage15.Controls.Add(this.label155);
            this.tabPage15.Controls.Add(this.textBox17);
            this.tabPage15.Controls.Add(this.label36);
            this.tabPage15.Controls.Add(this.rapidtotextBox5);
            this.tabPage15.Controls.Add(this.pecktextBox2);
            this.tabPage15.Controls.Add(this.label76);
            this.tabPage15.Controls.Add(this.label75);
            this.tabPage15.Controls.Add(this.drillfeedrate);
            this.tabPage15.Controls.Add(this.Zdrilldepth);
            this.tabPage15.Controls.Add(this.label37);
            this.tabPage15.Controls.Add(this.label38);
            this.tabPage15.Location = new System.Drawing.Point(4, 22);
            this.tabPage15.Name = "tabPage15";
            this.tabPage15.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage15.Size = new System.Drawing.Size(463, 352);
            this.tabPage15.TabIndex = 4;
            this.tabPage15.Text = "Drill Tap";
            // 
            // button91
            // 
            this.button91.Location = new System.Drawing.Point(347, 276);
            this.button91.Name = "button91";
            this.button91.Size = new System.Drawing.Size(96, 23);
            this.button91.TabIndex = 59;
            this.button91.Text = "Find Feedate";
            this.button91.UseVisualStyleBackColor = true;
            this.button91.Click += new System.EventHandler(this.button91_Click);
            // 
            // label242
            // 
            this.label242.AutoSize = true;
            this.label242.Location = new System.Drawing.Point(238, 24);
            this.label242.Name = "label242";
            this.label242.Size = new System.Drawing.Size(208, 13);
            this.label242.TabIndex = 58;
            this.label242.Text = "Use M29 for Tapping to sync Rpm to Feed";
            // 
            // button80
            // 
            this.button80.Location = new System.Drawing.Point(349, 45);
            this.button80.Name = "button80";
            this.button80.Size = new System.Drawing.Size(75, 23);
            this.button80.TabIndex = 57;
            this.button80.Text = "M29";
            this.button80.UseVisualStyleBackColor = true;
            this.button80.Click += new System.EventHandler(this.button80_Click);
            // 
            // groupBox15
            // 
            this.groupBox15.Controls.Add(this.xrowradioButton);
            this.groupBox15.Controls.Add(this.singleradioButton);
            this.groupBox15.Location = new System.Drawing.Point(219, 171);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new System.Drawing.Size(90, 84);
            this.groupBox15.TabIndex = 51;
            this.groupBox15.TabStop = false;
            // 
            // xrowradioButton
            // 
            this.xrowradioButton.AutoSize = true;
            this.xrowradioButton.Location = new System.Drawing.Point(6, 42);
            this.xrowradioButton.Name = "xrowradioButton";
            this.xrowradioButton.Size = new System.Drawing.Size(84, 17);
            this.xrowradioButton.TabIndex = 1;
            this.xrowradioButton.TabStop = true;
            this.xrowradioButton.Text = "Hole Pattern";
            this.xrowradioButton.UseVisualStyleBackColor = true;
            this.xrowradioButton.CheckedChanged += new System.EventHandler(this.xrowradioButton_CheckedChanged);
            // 
            // singleradioButton
            // 
            this.singleradioButton.AutoSize = true;
            this.singleradioButton.Location = new System.Drawing.Point(6, 19);
            this.singleradioButton.Name = "singleradioButton";
            this.singleradioButton.Size = new System.Drawing.Size(79, 17);
            this.singleradioButton.TabIndex = 0;
            this.singleradioButton.TabStop = true;
            this.singleradioButton.Text = "Single Hole";
            this.singleradioButton.UseVisualStyleBackColor = true;
            this.singleradioButton.CheckedChanged += new System.EventHandler(this.singleradioButton_CheckedChanged);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.G73radioButton2);
            this.groupBox6.Controls.Add(this.tapradioButton);
            this.groupBox6.Controls.Add(this.G83radioButton);
            this.groupBox6.Controls.Add(this.G81radioButton);
            this.groupBox6.Location = new System.Drawing.Point(219, 57);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(112, 108);
            this.groupBox6.TabIndex = 50;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "G81 or G83";
            // 
            // G73radioButton2
            // 
            this.G73radioButton2.AutoSize = true;
            this.G73radioButton2.Location = new System.Drawing.Point(17, 85);
            this.G73radioButton2.Name = "G73radioButton2";
            this.G73radioButton2.Size = new System.Drawing.Size(45, 17);
            this.G73radioButton2.TabIndex = 6;
            this.G73radioButton2.TabStop = true;
            this.G73radioButton2.Text = "G73";
            this.G73radioButton2.UseVisualStyleBackColor = true;
            this.G73radioButton2.CheckedChanged += new System.EventHandler(this.G73radioButton2_CheckedChanged);
            // 
            // tapradioButton
            // 
            this.tapradioButton.AutoSize = true;
            this.tapradioButton.Location = new System.Drawing.Point(17, 66);
            this.tapradioButton.Name = "tapradioButton";
            this.tapradioButton.Size = new System.Drawing.Size(73, 17);
            this.tapradioButton.TabIndex = 2;
            this.tapradioButton.TabStop = true;
            this.tapradioButton.Text = "Tap - G84";
            this.tapradioButton.UseVisualStyleBackColor = true;
            this.tapradioButton.CheckedChanged += new System.EventHandler(this.tapradioButton_CheckedChanged);
            // 
            // G83radioButton
            // 
            this.G83radioButton.AutoSize = true;
            this.G83radioButton.Location = new System.Drawing.Point(17, 43);
            this.G83radioButton.Name = "G83radioButton";
            this.G83radioButton.Size = new System.Drawing.Size(91, 17);
            this.G83radioButton.TabIndex = 1;
            this.G83radioButton.TabStop = true;
            this.G83radioButton.Text = "Peck drill G83";
            this.G83radioButton.UseVisualStyleBackColor = true;
            this.G83radioButton.CheckedChanged += new System.EventHandler(this.G83radioButton_CheckedChanged);
            // 
            // G81radioButton
            // 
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
            // button11
            // 
            this.button11.Location = new System.Drawing.Point(349, 174);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(75, 23);
            this.button11.TabIndex = 49;
            this.button11.Text = "Send Code";
            this.button11.UseVisualStyleBackColor = true;
            this.button11.Click += new System.EventHandler(this.button11_Click);
            // 
            // label160
            // 
            this.label160.AutoSize = true;
            this.label160.Location = new System.Drawing.Point(198, 264);
            this.label160.Name = "label160";
            this.label160.Size = new System.Drawing.Size(111, 52);
            this.label160.TabIndex = 48;
            this.label160.Text = "Input X increment \r\nor Y increment or both\r\nthe rest of the fields\r\nare mandatory" +
    ".\r\n";
            // 
            // yamounttextBox
            // 
            this.yamounttextBox.Location = new System.Drawing.Point(116, 284);
            this.yamounttextBox.Name = "yamounttextBox";
            this.yamounttextBox.Size = new System.Drawing.Size(76, 20);
            this.yamounttextBox.TabIndex = 47;
            // 
            // label159
            // 
            this.label159.AutoSize = true;
            this.label159.Location = new System.Drawing.Point(7, 286);
            this.label159.Name = "label159";
            this.label159.Size = new System.Drawing.Size(102, 13);
            this.label159.TabIndex = 46;
            this.label159.Text = "Y Increment amount";
            // 
            // label158
            // 
            this.label158.AutoSize = true;
            this.label158.Location = new System.Drawing.Point(22, 313);
            this.label158.Name = "label158";
            this.label158.Size = new System.Drawing.Size(86, 13);
            this.label158.TabIndex = 45;
            this.label158.Text = "Number of Holes";
            // 
            // holestextBox
            // 
            this.holestextBox.Location = new System.Drawing.Point(116, 310);
            this.holestextBox.Name = "holestextBox";
            this.holestextBox.Size = new System.Drawing.Size(63, 20);
            this.holestextBox.TabIndex = 44;
            // 
            // amounttextBox
            // 
            this.amounttextBox.Location = new System.Drawing.Point(116, 261);
            this.amounttextBox.Name = "amounttextBox";
            this.amounttextBox.Size = new System.Drawing.Size(76, 20);
            this.amounttextBox.TabIndex = 43;
            // 
            // label157
            // 
            this.label157.AutoSize = true;
            this.label157.Location = new System.Drawing.Point(6, 264);
            this.label157.Name = "label157";
            this.label157.Size = new System.Drawing.Size(102, 13);
            this.label157.TabIndex = 42;
            this.label157.Text = "X Increment amount";
            // 
            // label156
            // 
            this.label156.AutoSize = true;
            this.label156.Location = new System.Drawing.Point(_maxNumberOfBlinks, 92);
            this.label156.Name = "label156";
            this.label156.Size = new System.Drawing.Size(78, 13);
            this.label156.TabIndex = 41;
            this.label156.Text = "Start Y position";
            // 
            // textBox4
            // 
            this.textBox4.Location = new System.Drawing.Point(103, 56);
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new System.Drawing.Size(100, 20);
            this.textBox4.TabIndex = 40;
            // 
            // label155
            // 
            this.label155.AutoSize = true;
            this.label155.Location = new System.Drawing.Point(16, 59);
            this.label155.Name = "label155";
            this.label155.Size = new System.Drawing.Size(78, 13);
            this.label155.TabIndex = 39;
            this.label155.Text = "Start X position";
            // 
            // textBox17
            // 
            this.textBox17.Location = new System.Drawing.Point(103, 89);
            this.textBox17.Name = "textBox17";
            this.textBox17.Size = new System.Drawing.Size(100, 20);
            this.textBox17.TabIndex = 38;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label36.Location = new System.Drawing.Point(6, 6);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(79, 24);
            this.label36.TabIndex = 37;
            this.label36.Text = "Drill/Tap";
            // 
            // rapidtotextBox5
            // 
            this.rapidtotextBox5.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.rapidtotextBox5.Location = new System.Drawing.Point(104, 235);
            this.rapidtotextBox5.Name = "rapidtotextBox5";
            this.rapidtotextBox5.Size = new System.Drawing.Size(100, 20);
            this.rapidtotextBox5.TabIndex = 34;
            this.rapidtotextBox5.WordWrap = false;
            // 
            // pecktextBox2
            // 
            this.pecktextBox2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.pecktextBox2.Location = new System.Drawing.Point(104, 196);
            this.pecktextBox2.Name = "pecktextBox2";
            this.pecktextBox2.Size = new System.Drawing.Size(100, 20);
            this.pecktextBox2.TabIndex = 32;
            this.pecktextBox2.WordWrap = false;
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.Location = new System.Drawing.Point(43, 238);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(50, 13);
            this.label76.TabIndex = 36;
            this.label76.Text = "Rapid to ";
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.Location = new System.Drawing.Point(28, 199);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(71, 13);
            this.label75.TabIndex = 35;
            this.label75.Text = "Peck Amount";
            // 
            // drillfeedrate
            // 
            this.drillfeedrate.Location = new System.Drawing.Point(104, 159);
            this.drillfeedrate.Name = "drillfeedrate";
            this.drillfeedrate.Size = new System.Drawing.Size(100, 20);
            this.drillfeedrate.TabIndex = 30;
            this.drillfeedrate.WordWrap = false;
            // 
            // Zdrilldepth
            // 
            this.Zdrilldepth.Location = new System.Drawing.Point(103, 119);
            this.Zdrilldepth.Name = "Zdrilldepth";
            this.Zdrilldepth.Size = new System.Drawing.Size(100, 20);
            this.Zdrilldepth.TabIndex = 29;
            this.Zdrilldepth.WordWrap = false;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(40, 162);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(57, 13);
            this.label37.TabIndex = 33;
            this.label37.Text = "Feed Rate";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(11, 122);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(86, 13);
            this.label38.TabIndex = 31;
            this.label38.Text = "Z depth to drill to";
            //
            // tabPage16
            //
            this.tabPage16.BackColor = System.Drawing.Color.Gainsboro;
            this.tabPage16.Controls.Add(this.label150);
            this.tabPage16.Controls.Add(this.label39);
            this.tabPage16.Controls.Add(this.label40);
            this.tabPage16.Controls.Add(this.ftextBox);
            this.tabPage16.Controls.Add(this.label43);
            this.tabPage16.Controls.Add(this.G15textBox);
            this.tabPage16.Controls.Add(this.button28);
            this.tabPage16.Controls.Add(this.button27);
            this.tabPage16.Controls.Add(this.button26);
            this.tabPage16.Controls.Add(this.G71textBox);
            this.tabPage16.Controls.Add(this.label44);
            this.tabPage16.Controls.Add(this.label45);
            this.tabPage16.Controls.Add(this.label46);
            this.tabPage16.Controls.Add(this.button25);
            this.tabPage16.Controls.Add(this.button24);
            this.tabPage16.Controls.Add(this.button23);
            this.tabPage16.Location = new System.Drawing.Point(4, 22);
            this.tabPage16.Name = "tabPage16";
            this.tabPage16.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage16.Size = new System.Drawing.Size(463, 352);
            this.tabPage16.TabIndex = 5;
            this.tabPage16.Text = "G ";
            // 
            // label150
            // 
            this.label150.AutoSize = true;
            this.label150.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label150.Location = new System.Drawing.Point(93, 156);
            this.label150.Name = "label150";
            this.label150.Size = new System.Drawing.Size(75, 24);
            this.label150.TabIndex = 50;
            this.label150.Text = "G Code";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label39.Location = new System.Drawing.Point(-31, 109);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(_maxNumberOfBlinks, _maxNumberOfBlinks);
            this.label39.TabIndex = 49;
            this.label39.Text = "F";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(207, 88);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(71, 13);
            this.label40.TabIndex = 48;
            this.label40.Text = "Feedrate IPM";
            // 
            // ftextBox
            // 
            this.ftextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.ftextBox.Location = new System.Drawing.Point(218, 56);
            this.ftextBox.Name = "ftextBox";
            this.ftextBox.Size = new System.Drawing.Size(63, 20);
            this.ftextBox.TabIndex = 47;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(322, 88);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(76, 26);
            this.label43.TabIndex = 43;
            this.label43.Text = "Okuma control\r\nHome position";
            // 
            // G15textBox
            // 
            this.G15textBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.G15textBox.Location = new System.Drawing.Point(325, 56);
            this.G15textBox.Name = "G15textBox";
            this.G15textBox.Size = new System.Drawing.Size(75, 20);
            this.G15textBox.TabIndex = 40;
            this.G15textBox.Text = "G15P1";
            // 
            // button28
            // 
            this.button28.Location = new System.Drawing.Point(325, 27);
            this.button28.Name = "button28";
            this.button28.Size = new System.Drawing.Size(75, 23);
            this.button28.TabIndex = 37;
            this.button28.Text = "G15P1";
            this.button28.UseVisualStyleBackColor = true;
            this.button28.Click += new System.EventHandler(this.button28_Click);
            // 
            // button27
            // 
            this.button27.Location = new System.Drawing.Point(210, 27);
            this.button27.Name = "button27";
            this.button27.Size = new System.Drawing.Size(75, 23);
            this.button27.TabIndex = 35;
            this.button27.Text = "G01";
            this.button27.UseVisualStyleBackColor = true;
            this.button27.Click += new System.EventHandler(this.button27_Click);
            // 
            // button26
            // 
            this.button26.Location = new System.Drawing.Point(46, 27);
            this.button26.Name = "button26";
            this.button26.Size = new System.Drawing.Size(75, 23);
            this.button26.TabIndex = 33;
            this.button26.Text = "G00";
            this.button26.UseVisualStyleBackColor = true;
            this.button26.Click += new System.EventHandler(this.button26_Click);
            // 
            // G71textBox
            // 
            this.G71textBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.G71textBox.Location = new System.Drawing.Point(325, 256);
            this.G71textBox.Name = "G71textBox";
            this.G71textBox.Size = new System.Drawing.Size(76, 20);
            this.G71textBox.TabIndex = 32;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(319, 226);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(107, 26);
            this.label44.TabIndex = 29;
            this.label44.Text = " G71 Z return level\r\n( Example G71 Z1.0 )";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(185, 255);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(77, 13);
            this.label45.TabIndex = 28;
            this.label45.Text = "G54/Workshift";
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(94, 255);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(61, 13);
            this.label46.TabIndex = 27;
            this.label46.Text = "Workshift 2";
            // 
            // button25
            // 
            this.button25.Location = new System.Drawing.Point(325, 282);
            this.button25.Name = "button25";
            this.button25.Size = new System.Drawing.Size(75, 23);
            this.button25.TabIndex = 26;
            this.button25.Text = "G71 Zreturn";
            this.button25.UseVisualStyleBackColor = true;
            this.button25.Click += new System.EventHandler(this.button25_Click);
            // 
            // button24
            // 
            this.button24.Location = new System.Drawing.Point(187, 282);
            this.button24.Name = "button24";
            this.button24.Size = new System.Drawing.Size(75, 23);
            this.button24.TabIndex = 25;
            this.button24.Text = "G54";
            this.button24.UseVisualStyleBackColor = true;
            this.button24.Click += new System.EventHandler(this.button24_Click);
            // 
            // button23
            // 
            this.button23.Location = new System.Drawing.Point(80, 282);
            this.button23.Name = "button23";
            this.button23.Size = new System.Drawing.Size(75, 23);
            this.button23.TabIndex = 24;
            this.button23.Text = "G55";
            this.button23.UseVisualStyleBackColor = true;
            this.button23.Click += new System.EventHandler(this.button23_Click);
            //
            // tabPage17
            //
            this.tabPage17.BackColor = System.Drawing.Color.Gainsboro;
            this.tabPage17.Controls.Add(this.label243);
            this.tabPage17.Controls.Add(this.button81);
            this.tabPage17.Controls.Add(this.label151);
            this.tabPage17.Controls.Add(this.label47);
            this.tabPage17.Controls.Add(this.M99textBox);
            this.tabPage17.Controls.Add(this.button37);
            this.tabPage17.Controls.Add(this.label48);
            this.tabPage17.Controls.Add(this.label50);
            this.tabPage17.Controls.Add(this.label51);
            this.tabPage17.Controls.Add(this.M98textBox);
            this.tabPage17.Controls.Add(this.button33);
            this.tabPage17.Controls.Add(this.M53textBox);
            this.tabPage17.Controls.Add(this.button32);
            this.tabPage17.Controls.Add(this.button30);
            this.tabPage17.Controls.Add(this.button29);
            this.tabPage17.Controls.Add(this.button22);
            this.tabPage17.Controls.Add(this.label52);
            this.tabPage17.Controls.Add(this.label54);
            this.tabPage17.Controls.Add(this.button21);
            this.tabPage17.Controls.Add(this.button17);
            this.tabPage17.Location = new System.Drawing.Point(4, 22);
            this.tabPage17.Name = "tabPage17";
            this.tabPage17.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage17.Size = new System.Drawing.Size(463, 352);
            this.tabPage17.TabIndex = 6;
            this.tabPage17.Text = "M";
            // 
            // label243
            // 
            this.label243.AutoSize = true;
            this.label243.Location = new System.Drawing.Point(324, 19);
            this.label243.Name = "label243";
            this.label243.Size = new System.Drawing.Size(122, 26);
            this.label243.TabIndex = 60;
            this.label243.Text = "Use M29  for Tapping to\r\n sync Rpm to Feed";
            // 
            // button81
            // 
            this.button81.Location = new System.Drawing.Point(342, 48);
            this.button81.Name = "button81";
            this.button81.Size = new System.Drawing.Size(75, 23);
            this.button81.TabIndex = 59;
            this.button81.Text = "M29";
            this.button81.UseVisualStyleBackColor = true;
            this.button81.Click += new System.EventHandler(this.button81_Click);
            // 
            // label151
            // 
            this.label151.AutoSize = true;
            this.label151.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label151.Location = new System.Drawing.Point(51, 12);
            this.label151.Name = "label151";
            this.label151.Size = new System.Drawing.Size(86, 24);
            this.label151.TabIndex = 39;
            this.label151.Text = "M Codes";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(389, 256);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(28, 13);
            this.label47.TabIndex = 38;
            this.label47.Text = "M99";
            this.label47.Visible = false;
            // 
            // M99textBox
            // 
            this.M99textBox.Location = new System.Drawing.Point(371, 272);
            this.M99textBox.Name = "M99textBox";
            this.M99textBox.Size = new System.Drawing.Size(84, 20);
            this.M99textBox.TabIndex = 37;
            this.M99textBox.Text = "M99";
            this.M99textBox.Visible = false;
            // 
            // button37
            // 
            this.button37.Location = new System.Drawing.Point(371, 298);
            this.button37.Name = "button37";
            this.button37.Size = new System.Drawing.Size(75, 23);
            this.button37.TabIndex = 36;
            this.button37.Text = "M99";
            this.button37.UseVisualStyleBackColor = true;
            this.button37.Visible = false;
            this.button37.Click += new System.EventHandler(this.button37_Click);
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(401, 163);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(28, 13);
            this.label48.TabIndex = 35;
            this.label48.Text = "M98";
            this.label48.Visible = false;
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(161, 221);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(105, 39);
            this.label50.TabIndex = 34;
            this.label50.Text = "M53/Return level\r\ninput Z return height.\r\nExample Z1.";
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(14, 253);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(93, 13);
            this.label51.TabIndex = 33;
            this.label51.Text = "M05/Spindle Stop";
            // 
            // M98textBox
            // 
            this.M98textBox.Location = new System.Drawing.Point(370, 188);
            this.M98textBox.Name = "M98textBox";
            this.M98textBox.Size = new System.Drawing.Size(84, 20);
            this.M98textBox.TabIndex = 32;
            this.M98textBox.Text = "M98";
            this.M98textBox.Visible = false;
            // 
            // button33
            // 
            this.button33.Location = new System.Drawing.Point(142, 153);
            this.button33.Name = "button33";
            this.button33.Size = new System.Drawing.Size(75, 23);
            this.button33.TabIndex = 26;
            this.button33.Text = "Coolant off";
            this.button33.UseVisualStyleBackColor = true;
            this.button33.Click += new System.EventHandler(this.button33_Click);
            // 
            // M53textBox
            // 
            this.M53textBox.Location = new System.Drawing.Point(164, 263);
            this.M53textBox.Name = "M53textBox";
            this.M53textBox.Size = new System.Drawing.Size(100, 20);
            this.M53textBox.TabIndex = 31;
            // 
            // button32
            // 
            this.button32.Location = new System.Drawing.Point(16, 153);
            this.button32.Name = "button32";
            this.button32.Size = new System.Drawing.Size(75, 23);
            this.button32.TabIndex = 25;
            this.button32.Text = "Coolant on";
            this.button32.UseVisualStyleBackColor = true;
            this.button32.Click += new System.EventHandler(this.button32_Click);
            // 
            // button30
            // 
            this.button30.Location = new System.Drawing.Point(164, 289);
            this.button30.Name = "button30";
            this.button30.Size = new System.Drawing.Size(102, 23);
            this.button30.TabIndex = 29;
            this.button30.Text = "M53/Return Level";
            this.button30.UseVisualStyleBackColor = true;
            this.button30.Click += new System.EventHandler(this.button30_Click);
            // 
            // button29
            // 
            this.button29.Location = new System.Drawing.Point(_maxNumberOfBlinks, 289);
            this.button29.Name = "button29";
            this.button29.Size = new System.Drawing.Size(75, 23);
            this.button29.TabIndex = 28;
            this.button29.Text = "M05";
            this.button29.UseVisualStyleBackColor = true;
            this.button29.Click += new System.EventHandler(this.button29_Click);
            // 
            // button22
            // 
            this.button22.Location = new System.Drawing.Point(371, 220);
            this.button22.Name = "button22";
            this.button22.Size = new System.Drawing.Size(75, 23);
            this.button22.TabIndex = 27;
            this.button22.Text = "M98";
            this.button22.UseVisualStyleBackColor = true;
            this.button22.Visible = false;
            this.button22.Click += new System.EventHandler(this.button22_Click);
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(169, 85);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(97, 13);
            this.label52.TabIndex = 24;
            this.label52.Text = "M01/Optional Stop";
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(12, 81);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(99, 13);
            this.label54.TabIndex = 23;
            this.label54.Text = "M00/Machine Stop";
            // 
            // button21
            // 
            this.button21.Location = new System.Drawing.Point(191, 48);
            this.button21.Name = "button21";
            this.button21.Size = new System.Drawing.Size(75, 23);
            this.button21.TabIndex = 22;
            this.button21.Text = "M01";
            this.button21.UseVisualStyleBackColor = true;
            this.button21.Click += new System.EventHandler(this.button21_Click);
            // 
            // button17
            // 
            this.button17.Location = new System.Drawing.Point(16, 48);
            this.button17.Name = "button17";
            this.button17.Size = new System.Drawing.Size(75, 23);
            this.button17.TabIndex = 21;
            this.button17.Text = "M00";
            this.button17.UseVisualStyleBackColor = true;
            this.button17.Click += new System.EventHandler(this.button17_Click);
            //
            // tabPage18
            //
            this.tabPage18.BackColor = System.Drawing.Color.Gainsboro;
            this.tabPage18.Controls.Add(this.label95);
            this.tabPage18.Controls.Add(this.sizetextBox);
            this.tabPage18.Controls.Add(this.label55);
            this.tabPage18.Controls.Add(this.button38);
            this.tabPage18.Controls.Add(this.label56);
            this.tabPage18.Controls.Add(this.label57);
            this.tabPage18.Controls.Add(this.rotatetextBox);
            this.tabPage18.Controls.Add(this.label168);
            this.tabPage18.Controls.Add(this.zfeedtextBox);
            this.tabPage18.Controls.Add(this.textBox18);
            this.tabPage18.Controls.Add(this.textzrapidtextBox);
            this.tabPage18.Controls.Add(this.groupBox16);
            this.tabPage18.Controls.Add(this.textfeedratetextBox);
            this.tabPage18.Controls.Add(this.label167);
            this.tabPage18.Controls.Add(this.textsendbutton);
            this.tabPage18.Controls.Add(this.label166);
            this.tabPage18.Controls.Add(this.label165);
            this.tabPage18.Controls.Add(this.label164);
            this.tabPage18.Controls.Add(this.label163);
            this.tabPage18.Controls.Add(this.textxtextBox);
            this.tabPage18.Controls.Add(this.textytextBox);
            this.tabPage18.Controls.Add(this.texttextBox);
            this.tabPage18.Location = new System.Drawing.Point(4, 22);
            this.tabPage18.Name = "tabPage18";
            this.tabPage18.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage18.Size = new System.Drawing.Size(463, 352);
            this.tabPage18.TabIndex = 7;
            this.tabPage18.Text = "Text";
            // 
            // label95
            // 
            this.label95.AutoSize = true;
            this.label95.Location = new System.Drawing.Point(38, 253);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(27, 13);
            this.label95.TabIndex = 43;
            this.label95.Text = "Size";
            // 
            // sizetextBox
            // 
            this.sizetextBox.Location = new System.Drawing.Point(73, 250);
            this.sizetextBox.Name = "sizetextBox";
            this.sizetextBox.Size = new System.Drawing.Size(58, 20);
            this.sizetextBox.TabIndex = 42;
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label55.Location = new System.Drawing.Point(134, 26);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(92, 25);
            this.label55.TabIndex = 41;
            this.label55.Text = "Engrave";
            // 
            // button38
            // 
            this.button38.Location = new System.Drawing.Point(335, 231);
            this.button38.Name = "button38";
            this.button38.Size = new System.Drawing.Size(75, 23);
            this.button38.TabIndex = 40;
            this.button38.Text = "Help";
            this.button38.UseVisualStyleBackColor = true;
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(11, 221);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(80, 13);
            this.label56.TabIndex = 39;
            this.label56.Text = "Rotate degrees";
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(169, 95);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(162, 52);
            this.label57.TabIndex = 38;
            this.label57.Text = "This is a New version.\r\nBe careful and please report \r\nproblems to:\r\nsupport@vendor.example";
            // 
            // rotatetextBox
            // 
            this.rotatetextBox.Location = new System.Drawing.Point(103, 218);
            this.rotatetextBox.Name = "rotatetextBox";
            this.rotatetextBox.Size = new System.Drawing.Size(40, 20);
            this.rotatetextBox.TabIndex = 37;
            // 
            // label168
            // 
            this.label168.AutoSize = true;
            this.label168.Location = new System.Drawing.Point(22, 169);
            this.label168.Name = "label168";
            this.label168.Size = new System.Drawing.Size(44, 13);
            this.label168.TabIndex = 36;
            this.label168.Text = "Z depth";
            // 
            // zfeedtextBox
            // 
            this.zfeedtextBox.Location = new System.Drawing.Point(73, 166);
            this.zfeedtextBox.Name = "zfeedtextBox";
            this.zfeedtextBox.Size = new System.Drawing.Size(70, 20);
            this.zfeedtextBox.TabIndex = 35;
            // 
            // textBox18
            // 
            this.textBox18.Location = new System.Drawing.Point(335, 302);
            this.textBox18.Name = "textBox18";
            this.textBox18.Size = new System.Drawing.Size(100, 20);
            this.textBox18.TabIndex = 34;
            this.textBox18.Visible = false;
            // 
            // textzrapidtextBox
            // 
            this.textzrapidtextBox.Location = new System.Drawing.Point(76, 68);
            this.textzrapidtextBox.Name = "textzrapidtextBox";
            this.textzrapidtextBox.Size = new System.Drawing.Size(70, 20);
            this.textzrapidtextBox.TabIndex = 33;
            // 
            // groupBox16
            // 
            this.groupBox16.Controls.Add(this.size3_8radioButton);
            this.groupBox16.Controls.Add(this.size1radioButton);
            this.groupBox16.Controls.Add(this.size1_8radioButton);
            this.groupBox16.Controls.Add(this.size3_16radioButton);
            this.groupBox16.Controls.Add(this.size5radioButton);
            this.groupBox16.Controls.Add(this.size2_5radioButton);
            this.groupBox16.Controls.Add(this.size3_4radioButton);
            this.groupBox16.Location = new System.Drawing.Point(352, 37);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Size = new System.Drawing.Size(103, 144);
            this.groupBox16.TabIndex = 32;
            this.groupBox16.TabStop = false;
            this.groupBox16.Text = "Letter Size";
            this.groupBox16.Visible = false;
            // 
            // size3_8radioButton
            // 
            this.size3_8radioButton.AutoSize = true;
            this.size3_8radioButton.Location = new System.Drawing.Point(11, 73);
            this.size3_8radioButton.Name = "size3_8radioButton";
            this.size3_8radioButton.Size = new System.Drawing.Size(46, 17);
            this.size3_8radioButton.TabIndex = 6;
            this.size3_8radioButton.TabStop = true;
            this.size3_8radioButton.Text = ".375";
            this.size3_8radioButton.UseVisualStyleBackColor = true;
            // 
            // size1radioButton
            // 
            this.size1radioButton.AutoSize = true;
            this.size1radioButton.Location = new System.Drawing.Point(12, _maxNumberOfBlinks);
            this.size1radioButton.Name = "size1radioButton";
            this.size1radioButton.Size = new System.Drawing.Size(40, 17);
            this.size1radioButton.TabIndex = 5;
            this.size1radioButton.TabStop = true;
            this.size1radioButton.Text = "1.0";
            this.size1radioButton.UseVisualStyleBackColor = true;
            // 
            // size1_8radioButton
            // 
            this.size1_8radioButton.AutoSize = true;
            this.size1_8radioButton.Location = new System.Drawing.Point(11, 127);
            this.size1_8radioButton.Name = "size1_8radioButton";
            this.size1_8radioButton.Size = new System.Drawing.Size(46, 17);
            this.size1_8radioButton.TabIndex = 4;
            this.size1_8radioButton.TabStop = true;
            this.size1_8radioButton.Text = ".125";
            this.size1_8radioButton.UseVisualStyleBackColor = true;
            // 
            // size3_16radioButton
            // 
            this.size3_16radioButton.AutoSize = true;
            this.size3_16radioButton.Location = new System.Drawing.Point(12, 110);
            this.size3_16radioButton.Name = "size3_16radioButton";
            this.size3_16radioButton.Size = new System.Drawing.Size(52, 17);
            this.size3_16radioButton.TabIndex = 3;
            this.size3_16radioButton.TabStop = true;
            this.size3_16radioButton.Text = ".1875";
            this.size3_16radioButton.UseVisualStyleBackColor = true;
            // 
            // size5radioButton
            // 
            this.size5radioButton.AutoSize = true;
            this.size5radioButton.Location = new System.Drawing.Point(11, 50);
            this.size5radioButton.Name = "size5radioButton";
            this.size5radioButton.Size = new System.Drawing.Size(34, 17);
            this.size5radioButton.TabIndex = 2;
            this.size5radioButton.TabStop = true;
            this.size5radioButton.Text = ".5";
            this.size5radioButton.UseVisualStyleBackColor = true;
            // 
            // size2_5radioButton
            // 
            this.size2_5radioButton.AutoSize = true;
            this.size2_5radioButton.Location = new System.Drawing.Point(11, 87);
            this.size2_5radioButton.Name = "size2_5radioButton";
            this.size2_5radioButton.Size = new System.Drawing.Size(40, 17);
            this.size2_5radioButton.TabIndex = 1;
            this.size2_5radioButton.TabStop = true;
            this.size2_5radioButton.Text = ".25";
            this.size2_5radioButton.UseVisualStyleBackColor = true;
            // 
            // size3_4radioButton
            // 
            this.size3_4radioButton.AutoSize = true;
            this.size3_4radioButton.Location = new System.Drawing.Point(11, 31);
            this.size3_4radioButton.Name = "size3_4radioButton";
            this.size3_4radioButton.Size = new System.Drawing.Size(40, 17);
            this.size3_4radioButton.TabIndex = 0;
            this.size3_4radioButton.TabStop = true;
            this.size3_4radioButton.Text = ".65";
            this.size3_4radioButton.UseVisualStyleBackColor = true;
            // 
            // textfeedratetextBox
            // 
            this.textfeedratetextBox.Location = new System.Drawing.Point(73, 192);
            this.textfeedratetextBox.Name = "textfeedratetextBox";
            this.textfeedratetextBox.Size = new System.Drawing.Size(70, 20);
            this.textfeedratetextBox.TabIndex = 31;
            // 
            // label167
            // 
            this.label167.AutoSize = true;
            this.label167.Location = new System.Drawing.Point(25, 70);
            this.label167.Name = "label167";
            this.label167.Size = new System.Drawing.Size(45, 13);
            this.label167.TabIndex = 30;
            this.label167.Text = "Z Rapid";
            // 
            // textsendbutton
            // 
            this.textsendbutton.Location = new System.Drawing.Point(208, 231);
            this.textsendbutton.Name = "textsendbutton";
            this.textsendbutton.Size = new System.Drawing.Size(75, 23);
            this.textsendbutton.TabIndex = 29;
            this.textsendbutton.Text = "Send";
            this.textsendbutton.UseVisualStyleBackColor = true;
            this.textsendbutton.Click += new System.EventHandler(this.textsendbutton_Click);
            // 
            // label166
            // 
            this.label166.AutoSize = true;
            this.label166.Location = new System.Drawing.Point(14, 195);
            this.label166.Name = "label166";
            this.label166.Size = new System.Drawing.Size(49, 13);
            this.label166.TabIndex = 28;
            this.label166.Text = "Feedrate";
            // 
            // label165
            // 
            this.label165.AutoSize = true;
            this.label165.Location = new System.Drawing.Point(91, 281);
            this.label165.Name = "label165";
            this.label165.Size = new System.Drawing.Size(28, 13);
            this.label165.TabIndex = 27;
            this.label165.Text = "Text";
            // 
            // label164
            // 
            this.label164.AutoSize = true;
            this.label164.Location = new System.Drawing.Point(31, 135);
            this.label164.Name = "label164";
            this.label164.Size = new System.Drawing.Size(37, 13);
            this.label164.TabIndex = 26;
            this.label164.Text = "Y start";
            // 
            // label163
            // 
            this.label163.AutoSize = true;
            this.label163.Location = new System.Drawing.Point(29, 105);
            this.label163.Name = "label163";
            this.label163.Size = new System.Drawing.Size(39, 13);
            this.label163.TabIndex = 25;
            this.label163.Text = "X Start";
            // 
            // textxtextBox
            // 
            this.textxtextBox.Location = new System.Drawing.Point(73, 102);
            this.textxtextBox.Name = "textxtextBox";
            this.textxtextBox.Size = new System.Drawing.Size(70, 20);
            this.textxtextBox.TabIndex = 24;
            // 
            // textytextBox
            // 
            this.textytextBox.Location = new System.Drawing.Point(73, 132);
            this.textytextBox.Name = "textytextBox";
            this.textytextBox.Size = new System.Drawing.Size(70, 20);
            this.textytextBox.TabIndex = 23;
            // 
            // texttextBox
            // 
            this.texttextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.texttextBox.Location = new System.Drawing.Point(22, 302);
            this.texttextBox.Name = "texttextBox";
            this.texttextBox.Size = new System.Drawing.Size(198, 20);
            this.texttextBox.TabIndex = 22;
            //
            // tabPage23
            //
            this.tabPage23.BackColor = System.Drawing.Color.Gainsboro;
            this.tabPage23.Controls.Add(this.gcodepatterntextBox);
            this.tabPage23.Controls.Add(this.label216);
            this.tabPage23.Controls.Add(this.button142);
            this.tabPage23.Controls.Add(this.label201);
            this.tabPage23.Controls.Add(this.label200);
            this.tabPage23.Controls.Add(this.label198);
            this.tabPage23.Controls.Add(this.label197);
            this.tabPage23.Controls.Add(this.feedpatterntextBox);
            this.tabPage23.Controls.Add(this.zfinishpatterntextBox);
            this.tabPage23.Controls.Add(this.sendpatternbutton);
            this.tabPage23.Controls.Add(this.zstartpatterntextBox);
            this.tabPage23.Controls.Add(this.label196);
            this.tabPage23.Controls.Add(this.label194);
            this.tabPage23.Controls.Add(this.zdepthpatterntextBox);
            this.tabPage23.Controls.Add(this.label195);
            this.tabPage23.Location = new System.Drawing.Point(4, 22);
            this.tabPage23.Name = "tabPage23";
            this.tabPage23.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage23.Size = new System.Drawing.Size(463, 352);
            this.tabPage23.TabIndex = 9;
            this.tabPage23.Text = "Pattern";
            // 
            // gcodepatterntextBox
            // 
            this.gcodepatterntextBox.ContextMenuStrip = this.contextMenuStrip2;
            this.gcodepatterntextBox.Location = new System.Drawing.Point(169, 70);
            this.gcodepatterntextBox.Name = "gcodepatterntextBox";
            this.gcodepatterntextBox.Size = new System.Drawing.Size(174, 220);
            this.gcodepatterntextBox.TabIndex = 37;
            this.gcodepatterntextBox.Text = "";
            this.gcodepatterntextBox.WordWrap = false;
            // 
            // label216
            // 
            this.label216.AutoSize = true;
            this.label216.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label216.Location = new System.Drawing.Point(151, 3);
            this.label216.Name = "label216";
            this.label216.Size = new System.Drawing.Size(309, 64);
            this.label216.TabIndex = 36;
            this.label216.Text = "This will open the patterns form. \r\nUse this form to generate code for dimension" +
    "al \r\npatterns.  Generate the code then copy and paste it\r\ninto the pattern tab.";
            // 
            // button142
            // 
            this.button142.Location = new System.Drawing.Point(352, 70);
            this.button142.Name = "button142";
            this.button142.Size = new System.Drawing.Size(97, 23);
            this.button142.TabIndex = 35;
            this.button142.Text = "Patterns";
            this.button142.UseVisualStyleBackColor = true;
            this.button142.Click += new System.EventHandler(this.button142_Click);
            // 
            // label201
            // 
            this.label201.AutoSize = true;
            this.label201.Location = new System.Drawing.Point(14, 280);
            this.label201.Name = "label201";
            this.label201.Size = new System.Drawing.Size(208, 65);
            this.label201.TabIndex = 32;
            this.label201.Text = "This pattern only works in \r\nnegative Z direction.\r\n(I.E) Finish Z must be small" +
    "er than start Z\r\nZ per cut has to be negative also.\r\nFuture versions will work" +
    " in either direction.";
            // 
            // label200
            // 
            this.label200.AutoSize = true;
            this.label200.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label200.Location = new System.Drawing.Point(6, 7);
            this.label200.Name = "label200";
            this.label200.Size = new System.Drawing.Size(127, 24);
            this.label200.TabIndex = 31;
            this.label200.Text = "Pattern Milling";
            // 
            // label198
            // 
            this.label198.AutoSize = true;
            this.label198.Location = new System.Drawing.Point(349, 174);
            this.label198.Name = "label198";
            this.label198.Size = new System.Drawing.Size(122, 52);
            this.label198.TabIndex = 29;
            this.label198.Text = "Insert pattern here \r\nLine numbers will\r\nbe added  when G code\r\nis generated.";
            // 
            // label197
            // 
            this.label197.AutoSize = true;
            this.label197.Location = new System.Drawing.Point(7, 226);
            this.label197.Name = "label197";
            this.label197.Size = new System.Drawing.Size(64, 26);
            this.label197.TabIndex = 28;
            this.label197.Text = "Feedrate for\r\nZ down";
            // 
            // feedpatterntextBox
            // 
            this.feedpatterntextBox.Location = new System.Drawing.Point(70, 232);
            this.feedpatterntextBox.Name = "feedpatterntextBox";
            this.feedpatterntextBox.Size = new System.Drawing.Size(83, 20);
            this.feedpatterntextBox.TabIndex = 27;
            // 
            // zfinishpatterntextBox
            // 
            this.zfinishpatterntextBox.Location = new System.Drawing.Point(70, 153);
            this.zfinishpatterntextBox.Name = "zfinishpatterntextBox";
            this.zfinishpatterntextBox.Size = new System.Drawing.Size(83, 20);
            this.zfinishpatterntextBox.TabIndex = 20;
            // 
            // sendpatternbutton
            // 
            this.sendpatternbutton.Location = new System.Drawing.Point(255, 312);
            this.sendpatternbutton.Name = "sendpatternbutton";
            this.sendpatternbutton.Size = new System.Drawing.Size(75, 23);
            this.sendpatternbutton.TabIndex = 25;
            this.sendpatternbutton.Text = "Send";
            this.sendpatternbutton.UseVisualStyleBackColor = true;
            this.sendpatternbutton.Click += new System.EventHandler(this.sendpatternbutton_Click);
            // 
            // zstartpatterntextBox
            // 
            this.zstartpatterntextBox.Location = new System.Drawing.Point(70, 116);
            this.zstartpatterntextBox.Name = "zstartpatterntextBox";
            this.zstartpatterntextBox.Size = new System.Drawing.Size(83, 20);
            this.zstartpatterntextBox.TabIndex = 19;
            // 
            // label196
            // 
            this.label196.AutoSize = true;
            this.label196.Location = new System.Drawing.Point(16, 196);
            this.label196.Name = "label196";
            this.label196.Size = new System.Drawing.Size(50, 13);
            this.label196.TabIndex = 24;
            this.label196.Text = "Z per cut";
            // 
            // label194
            // 
            this.label194.AutoSize = true;
            this.label194.Location = new System.Drawing.Point(26, 119);
            this.label194.Name = "label194";
            this.label194.Size = new System.Drawing.Size(39, 13);
            this.label194.TabIndex = 21;
            this.label194.Text = "Start Z";
            // 
            // zdepthpatterntextBox
            // 
            this.zdepthpatterntextBox.Location = new System.Drawing.Point(70, 193);
            this.zdepthpatterntextBox.Name = "zdepthpatterntextBox";
            this.zdepthpatterntextBox.Size = new System.Drawing.Size(83, 20);
            this.zdepthpatterntextBox.TabIndex = 23;
            // 
            // label195
            // 
            this.label195.AutoSize = true;
            this.label195.Location = new System.Drawing.Point(21, 156);
            this.label195.Name = "label195";
            this.label195.Size = new System.Drawing.Size(44, 13);
            this.label195.TabIndex = 22;
            this.label195.Text = "Finish Z";
            //
            // tabPage29
            //
            this.tabPage29.BackColor = System.Drawing.Color.Gainsboro;
            this.tabPage29.Controls.Add(this.label207);
            this.tabPage29.Controls.Add(this.rampfeedtextBox);
            this.tabPage29.Controls.Add(this.label236);
            this.tabPage29.Controls.Add(this.pictureBox1);
            this.tabPage29.Controls.Add(this.label235);
            this.tabPage29.Controls.Add(this.label234);
            this.tabPage29.Controls.Add(this.label221);
            this.tabPage29.Controls.Add(this.rampsendbutton);
            this.tabPage29.Controls.Add(this.label231);
            this.tabPage29.Controls.Add(this.label230);
            this.tabPage29.Controls.Add(this.label229);
            this.tabPage29.Controls.Add(this.label228);
            this.tabPage29.Controls.Add(this.label227);
            this.tabPage29.Controls.Add(this.rampy3textBox);
            this.tabPage29.Controls.Add(this.rampfinishytextBox);
            this.tabPage29.Controls.Add(this.rampy2textBox);
            this.tabPage29.Controls.Add(this.rampstartytextBox);
            this.tabPage29.Controls.Add(this.label225);
            this.tabPage29.Controls.Add(this.label224);
            this.tabPage29.Controls.Add(this.label223);
            this.tabPage29.Controls.Add(this.label222);
            this.tabPage29.Controls.Add(this.rampcutstextBox);
            this.tabPage29.Controls.Add(this.rampfinishztextBox);
            this.tabPage29.Controls.Add(this.rampstartztextBox);
            this.tabPage29.Controls.Add(this.rampx3textBox);
            this.tabPage29.Controls.Add(this.rampfinishxtextBox);
            this.tabPage29.Controls.Add(this.rampx2textBox);
            this.tabPage29.Controls.Add(this.rampstartxtextBox);
            this.tabPage29.Controls.Add(this.label220);
            this.tabPage29.Controls.Add(this.label219);
            this.tabPage29.Location = new System.Drawing.Point(4, 22);
            this.tabPage29.Name = "tabPage29";
            this.tabPage29.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage29.Size = new System.Drawing.Size(463, 352);
            this.tabPage29.TabIndex = 10;
            this.tabPage29.Text = "Ramp";
            // 
            // label207
            // 
            this.label207.AutoSize = true;
            this.label207.Location = new System.Drawing.Point(171, 91);
            this.label207.Name = "label207";
            this.label207.Size = new System.Drawing.Size(54, 13);
            this.label207.TabIndex = 64;
            this.label207.Text = "FeedRate";
            // 
            // rampfeedtextBox
            // 
            this.rampfeedtextBox.Location = new System.Drawing.Point(148, 107);
            this.rampfeedtextBox.Name = "rampfeedtextBox";
            this.rampfeedtextBox.Size = new System.Drawing.Size(100, 20);
            this.rampfeedtextBox.TabIndex = 63;
            // 
            // label236
            // 
            this.label236.AutoSize = true;
            this.label236.Location = new System.Drawing.Point(120, 186);
            this.label236.Name = "label236";
            this.label236.Size = new System.Drawing.Size(143, 52);
            this.label236.TabIndex = 62;
            this.label236.Text = "This will cut a back and forth\r\npattern like the picture below\r\nstarting at Star" +
    "t X Y and\r\nfinishing at Finish X Y";
            // 
            // pictureBox1
            // 
            this.pictureBox1.ErrorImage = null;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.InitialImage = null;
            this.pictureBox1.Location = new System.Drawing.Point(132, 246);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(103, 104);
            this.pictureBox1.TabIndex = 61;
            this.pictureBox1.TabStop = false;
            // 
            // label235
            // 
            this.label235.AutoSize = true;
            this.label235.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label235.Location = new System.Drawing.Point(164, 66);
            this.label235.Name = "label235";
            this.label235.Size = new System.Drawing.Size(77, _maxNumberOfBlinks);
            this.label235.TabIndex = 60;
            this.label235.Text = "Must be Odd";
            // 
            // label234
            // 
            this.label234.AutoSize = true;
            this.label234.Location = new System.Drawing.Point(285, 319);
            this.label234.Name = "label234";
            this.label234.Size = new System.Drawing.Size(99, 26);
            this.label234.TabIndex = 59;
            this.label234.Text = "Remember this was\r\nX3 Y3 Not Visible";
            this.label234.Visible = false;
            // 
            // label221
            // 
            this.label221.AutoSize = true;
            this.label221.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label221.Location = new System.Drawing.Point(10, 8);
            this.label221.Name = "label221";
            this.label221.Size = new System.Drawing.Size(60, 24);
            this.label221.TabIndex = 58;
            this.label221.Text = "Ramp";
            // 
            // rampsendbutton
            // 
            this.rampsendbutton.Location = new System.Drawing.Point(161, 142);
            this.rampsendbutton.Name = "rampsendbutton";
            this.rampsendbutton.Size = new System.Drawing.Size(75, 23);
            this.rampsendbutton.TabIndex = 57;
            this.rampsendbutton.Text = "Send";
            this.rampsendbutton.UseVisualStyleBackColor = true;
            this.rampsendbutton.Click += new System.EventHandler(this.rampsendbutton_Click);
            // 
            // label231
            // 
            this.label231.AutoSize = true;
            this.label231.Location = new System.Drawing.Point(298, 270);
            this.label231.Name = "label231";
            this.label231.Size = new System.Drawing.Size(103, 13);
            this.label231.TabIndex = 56;
            this.label231.Text = "Finish Y tool position";
            // 
            // label230
            // 
            this.label230.AutoSize = true;
            this.label230.Location = new System.Drawing.Point(5, 86);
            this.label230.Name = "label230";
            this.label230.Size = new System.Drawing.Size(98, 13);
            this.label230.TabIndex = 55;
            this.label230.Text = "Start Y tool position";
            // 
            // label229
            // 
            this.label229.AutoSize = true;
            this.label229.Location = new System.Drawing.Point(295, 84);
            this.label229.Name = "label229";
            this.label229.Size = new System.Drawing.Size(23, 13);
            this.label229.TabIndex = 54;
            this.label229.Text = "Y 3";
            // 
            // label228
            // 
            this.label228.AutoSize = true;
            this.label228.Location = new System.Drawing.Point(14, 276);
            this.label228.Name = "label228";
            this.label228.Size = new System.Drawing.Size(23, 13);
            this.label228.TabIndex = 53;
            this.label228.Text = "Y 2";
            // 
            // label227
            // 
            this.label227.AutoSize = true;
            this.label227.Location = new System.Drawing.Point(5, 150);
            this.label227.Name = "label227";
            this.label227.Size = new System.Drawing.Size(39, 13);
            this.label227.TabIndex = 52;
            this.label227.Text = "Start Z";
            // 
            // rampy3textBox
            // 
            this.rampy3textBox.Location = new System.Drawing.Point(288, 286);
            this.rampy3textBox.Name = "rampy3textBox";
            this.rampy3textBox.Size = new System.Drawing.Size(78, 20);
            this.rampy3textBox.TabIndex = 51;
            // 
            // rampfinishytextBox
            // 
            this.rampfinishytextBox.Location = new System.Drawing.Point(285, 100);
            this.rampfinishytextBox.Name = "rampfinishytextBox";
            this.rampfinishytextBox.Size = new System.Drawing.Size(78, 20);
            this.rampfinishytextBox.TabIndex = 50;
            // 
            // rampy2textBox
            // 
            this.rampy2textBox.Location = new System.Drawing.Point(4, 295);
            this.rampy2textBox.Name = "rampy2textBox";
            this.rampy2textBox.Size = new System.Drawing.Size(67, 20);
            this.rampy2textBox.TabIndex = 49;
            // 
            // rampstartytextBox
            // 
            this.rampstartytextBox.Location = new System.Drawing.Point(4, 100);
            this.rampstartytextBox.Name = "rampstartytextBox";
            this.rampstartytextBox.Size = new System.Drawing.Size(67, 20);
            this.rampstartytextBox.TabIndex = 48;
            // 
            // label225
            // 
            this.label225.AutoSize = true;
            this.label225.Location = new System.Drawing.Point(168, 27);
            this.label225.Name = "label225";
            this.label225.Size = new System.Drawing.Size(80, 13);
            this.label225.TabIndex = 46;
            this.label225.Text = "Number of Cuts";
            // 
            // label224
            // 
            this.label224.AutoSize = true;
            this.label224.Location = new System.Drawing.Point(298, 41);
            this.label224.Name = "label224";
            this.label224.Size = new System.Drawing.Size(23, 13);
            this.label224.TabIndex = 45;
            this.label224.Text = "X 3";
            // 
            // label223
            // 
            this.label223.AutoSize = true;
            this.label223.Location = new System.Drawing.Point(307, 142);
            this.label223.Name = "label223";
            this.label223.Size = new System.Drawing.Size(44, 13);
            this.label223.TabIndex = 44;
            this.label223.Text = "Finish Z";
            // 
            // label222
            // 
            this.label222.AutoSize = true;
            this.label222.Location = new System.Drawing.Point(298, 225);
            this.label222.Name = "label222";
            this.label222.Size = new System.Drawing.Size(103, 13);
            this.label222.TabIndex = 43;
            this.label222.Text = "Finish X tool position";
            // 
            // rampcutstextBox
            // 
            this.rampcutstextBox.Location = new System.Drawing.Point(180, 43);
            this.rampcutstextBox.Name = "rampcutstextBox";
            this.rampcutstextBox.Size = new System.Drawing.Size(41, 20);
            this.rampcutstextBox.TabIndex = 41;
            // 
            // rampfinishztextBox
            // 
            this.rampfinishztextBox.Location = new System.Drawing.Point(301, 157);
            this.rampfinishztextBox.Name = "rampfinishztextBox";
            this.rampfinishztextBox.Size = new System.Drawing.Size(65, 20);
            this.rampfinishztextBox.TabIndex = 40;
            // 
            // rampstartztextBox
            // 
            this.rampstartztextBox.Location = new System.Drawing.Point(4, 166);
            this.rampstartztextBox.Name = "rampstartztextBox";
            this.rampstartztextBox.Size = new System.Drawing.Size(67, 20);
            this.rampstartztextBox.TabIndex = 39;
            // 
            // rampx3textBox
            // 
            this.rampx3textBox.Location = new System.Drawing.Point(288, 241);
            this.rampx3textBox.Name = "rampx3textBox";
            this.rampx3textBox.Size = new System.Drawing.Size(78, 20);
            this.rampx3textBox.TabIndex = 38;
            // 
            // rampfinishxtextBox
            // 
            this.rampfinishxtextBox.Location = new System.Drawing.Point(285, 57);
            this.rampfinishxtextBox.Name = "rampfinishxtextBox";
            this.rampfinishxtextBox.Size = new System.Drawing.Size(78, 20);
            this.rampfinishxtextBox.TabIndex = 37;
            // 
            // rampx2textBox
            // 
            this.rampx2textBox.Location = new System.Drawing.Point(4, 250);
            this.rampx2textBox.Name = "rampx2textBox";
            this.rampx2textBox.Size = new System.Drawing.Size(67, 20);
            this.rampx2textBox.TabIndex = 36;
            // 
            // rampstartxtextBox
            // 
            this.rampstartxtextBox.Location = new System.Drawing.Point(4, 57);
            this.rampstartxtextBox.Name = "rampstartxtextBox";
            this.rampstartxtextBox.Size = new System.Drawing.Size(67, 20);
            this.rampstartxtextBox.TabIndex = 35;
            // 
            // label220
            // 
            this.label220.AutoSize = true;
            this.label220.Location = new System.Drawing.Point(1, 234);
            this.label220.Name = "label220";
            this.label220.Size = new System.Drawing.Size(23, 13);
            this.label220.TabIndex = 34;
            this.label220.Text = "X 2";
            // 
            // label219
            // 
            this.label219.AutoSize = true;
        }
    }
}
