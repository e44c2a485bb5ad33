using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace CNCCodeShooter3_751
{
    public partial class dimensionForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Lays out the Speeds, Face Cycle, Processor and Tools tab controls.
        /// </summary>
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dimensionForm));
            this.tabPage20.Controls.Add(this.label203);
            this.tabPage20.Controls.Add(this.button46);
            this.tabPage20.Controls.Add(this.partdiamtextBox);
            this.tabPage20.Location = new System.Drawing.Point(4, 22);
            this.tabPage20.Name = "tabPage20";
            this.tabPage20.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage20.Size = new System.Drawing.Size(503, 379);
            this.tabPage20.TabIndex = 8;
            this.tabPage20.Text = "Speeds";
            // 
            // label159
            // 
            this.label159.AutoSize = true;
            this.label159.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label159.Location = new System.Drawing.Point(273, 274);
            this.label159.Name = "label159";
            this.label159.Size = new System.Drawing.Size(24, 25);
            this.label159.TabIndex = 101;
            this.label159.Text = "=";
            // 
            // label205
            // 
            this.label205.AutoSize = true;
            this.label205.Location = new System.Drawing.Point(332, 257);
            this.label205.Name = "label205";
            this.label205.Size = new System.Drawing.Size(29, 13);
            this.label205.TabIndex = 83;
            this.label205.Text = "Rpm";
            // 
            // label238
            // 
            this.label238.AutoSize = true;
            this.label238.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label238.Location = new System.Drawing.Point(130, 36);
            this.label238.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label238.Name = "label238";
            this.label238.Size = new System.Drawing.Size(195, 17);
            this.label238.TabIndex = 99;
            this.label238.Text = "Approximate  Surface Speeds";
            // 
            // groupBox18
            // 
            this.groupBox18.Controls.Add(this.findsurfacespeedradioButton);
            this.groupBox18.Controls.Add(this.findrpmradioButton);
            this.groupBox18.Location = new System.Drawing.Point(135, 179);
            this.groupBox18.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.groupBox18.Size = new System.Drawing.Size(110, 64);
            this.groupBox18.TabIndex = 98;
            this.groupBox18.TabStop = false;
            // 
            // findsurfacespeedradioButton
            // 
            this.findsurfacespeedradioButton.AutoSize = true;
            this.findsurfacespeedradioButton.Location = new System.Drawing.Point(4, 39);
            this.findsurfacespeedradioButton.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.findsurfacespeedradioButton.Name = "findsurfacespeedradioButton";
            this.findsurfacespeedradioButton.Size = new System.Drawing.Size(104, 17);
            this.findsurfacespeedradioButton.TabIndex = 1;
            this.findsurfacespeedradioButton.TabStop = true;
            this.findsurfacespeedradioButton.Text = "Surface Footage";
            this.findsurfacespeedradioButton.UseVisualStyleBackColor = true;
            this.findsurfacespeedradioButton.CheckedChanged += new System.EventHandler(findsurfacespeedradioButton_CheckedChanged);
            // 
            // findrpmradioButton
            // 
            this.findrpmradioButton.AutoSize = true;
            this.findrpmradioButton.Location = new System.Drawing.Point(4, 17);
            this.findrpmradioButton.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.findrpmradioButton.Name = "findrpmradioButton";
            this.findrpmradioButton.Size = new System.Drawing.Size(72, 17);
            this.findrpmradioButton.TabIndex = 0;
            this.findrpmradioButton.TabStop = true;
            this.findrpmradioButton.Text = "Find RPM";
            this.findrpmradioButton.UseVisualStyleBackColor = true;
            this.findrpmradioButton.CheckedChanged += new System.EventHandler(findrpmradioButton_CheckedChanged);
            // 
            // surfacetextBox
            // 
            this.surfacetextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.surfacetextBox.Location = new System.Drawing.Point(74, 63);
            this.surfacetextBox.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.surfacetextBox.Multiline = true;
            this.surfacetextBox.Name = "surfacetextBox";
            this.surfacetextBox.Size = new System.Drawing.Size(358, 87);
            this.surfacetextBox.TabIndex = 100;
            this.surfacetextBox.Text = resources.GetString("surfacetextBox.Text");
            this.surfacetextBox.WordWrap = false;
            // 
            // surfacespeedtextBox
            // 
            this.surfacespeedtextBox.Location = new System.Drawing.Point(181, 276);
            this.surfacespeedtextBox.Name = "surfacespeedtextBox";
            this.surfacespeedtextBox.Size = new System.Drawing.Size(57, 20);
            this.surfacespeedtextBox.TabIndex = 79;
            // 
            // label204
            // 
            this.label204.AutoSize = true;
            this.label204.Location = new System.Drawing.Point(79, 260);
            this.label204.Name = "label204";
            this.label204.Size = new System.Drawing.Size(71, 13);
            this.label204.TabIndex = 75;
            this.label204.Text = "Part Diameter";
            // 
            // calculaterpmtextBox
            // 
            this.calculaterpmtextBox.Location = new System.Drawing.Point(335, 274);
            this.calculaterpmtextBox.Name = "calculaterpmtextBox";
            this.calculaterpmtextBox.Size = new System.Drawing.Size(73, 20);
            this.calculaterpmtextBox.TabIndex = 82;
            // 
            // label203
            // 
            this.label203.AutoSize = true;
            this.label203.Location = new System.Drawing.Point(175, 260);
            this.label203.Name = "label203";
            this.label203.Size = new System.Drawing.Size(76, 13);
            this.label203.TabIndex = 74;
            this.label203.Text = "Surface speed";
            // 
            // button46
            // 
            this.button46.Location = new System.Drawing.Point(272, 205);
            this.button46.Name = "button46";
            this.button46.Size = new System.Drawing.Size(94, 31);
            this.button46.TabIndex = 72;
            this.button46.Text = "Calculate Rpm";
            this.button46.UseVisualStyleBackColor = true;
            this.button46.Click += new System.EventHandler(button46_Click);
            // 
            // partdiamtextBox
            // 
            this.partdiamtextBox.BackColor = System.Drawing.SystemColors.Info;
            this.partdiamtextBox.HideSelection = false;
            this.partdiamtextBox.Location = new System.Drawing.Point(101, 276);
            this.partdiamtextBox.Name = "partdiamtextBox";
            this.partdiamtextBox.Size = new System.Drawing.Size(33, 20);
            this.partdiamtextBox.TabIndex = 77;
            //now the face cycle tab
            this.tabPage7.BackColor = System.Drawing.Color.Gainsboro;
            this.tabPage7.Controls.Add(this.label125);
            this.tabPage7.Controls.Add(this.label105);
            this.tabPage7.Controls.Add(this.textBox42);
            this.tabPage7.Controls.Add(this.textBox41);
            this.tabPage7.Controls.Add(this.label29);
            this.tabPage7.Controls.Add(this.textBox32);
            this.tabPage7.Controls.Add(this.label56);
            this.tabPage7.Controls.Add(this.label72);
            this.tabPage7.Controls.Add(this.panel5);
            this.tabPage7.Controls.Add(this.groupBox14);
            this.tabPage7.Controls.Add(this.label103);
            this.tabPage7.Controls.Add(this.label106);
            this.tabPage7.Controls.Add(this.textBox39);
            this.tabPage7.Controls.Add(this.button58);
            this.tabPage7.Controls.Add(this.textBox40);
            this.tabPage7.Controls.Add(this.label122);
            this.tabPage7.Location = new System.Drawing.Point(4, 22);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage7.Size = new System.Drawing.Size(503, 379);
            this.tabPage7.TabIndex = 10;
            this.tabPage7.Text = "Face Cycle";
            this.label125.AutoSize = true;
            this.label125.Location = new System.Drawing.Point(40, 333);
            this.label125.Name = "label125";
            this.label125.Size = new System.Drawing.Size(57, 13);
            this.label125.TabIndex = 148;
            this.label125.Text = "X diameter";
            // 
            // label105
            // 
            this.label105.AutoSize = true;
            this.label105.Location = new System.Drawing.Point(20, 304);
            this.label105.Name = "label105";
            this.label105.Size = new System.Drawing.Size(89, 13);
            this.label105.TabIndex = 147;
            this.label105.Text = "Z face to position";
            // 
            // textBox42
            // 
            this.textBox42.Location = new System.Drawing.Point(115, 329);
            this.textBox42.Name = "textBox42";
            this.textBox42.Size = new System.Drawing.Size(70, 20);
            this.textBox42.TabIndex = 146;
            // 
            // textBox41
            // 
            this.textBox41.Location = new System.Drawing.Point(115, 301);
            this.textBox41.Name = "textBox41";
            this.textBox41.Size = new System.Drawing.Size(70, 20);
            this.textBox41.TabIndex = 145;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(12, 237);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(89, 13);
            this.label29.TabIndex = 144;
            this.label29.Text = "Leave Stock in X";
            // 
            // textBox32
            // 
            this.textBox32.Location = new System.Drawing.Point(115, 234);
            this.textBox32.Name = "textBox32";
            this.textBox32.Size = new System.Drawing.Size(61, 20);
            this.textBox32.TabIndex = 143;
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label56.Location = new System.Drawing.Point(291, 115);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(105, 16);
            this.label56.TabIndex = 140;
            this.label56.Text = "Tool description";
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label72.Location = new System.Drawing.Point(266, 90);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(186, 16);
            this.label72.TabIndex = 139;
            this.label72.Text = "You have to choose a tool first";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.textBox34);
            this.panel5.Controls.Add(this.label93);
            this.panel5.Controls.Add(this.textBox36);
            this.panel5.Controls.Add(this.label99);
            this.panel5.Controls.Add(this.label100);
            this.panel5.Controls.Add(this.textBox37);
            this.panel5.Controls.Add(this.textBox38);
            this.panel5.Controls.Add(this.label101);
            this.panel5.Location = new System.Drawing.Point(18, 52);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(212, 145);
            this.panel5.TabIndex = 138;
            // 
            // textBox34
            // 
            this.textBox34.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBox34.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.textBox34.Location = new System.Drawing.Point(97, 13);
            this.textBox34.Name = "textBox34";
            this.textBox34.Size = new System.Drawing.Size(96, 21);
            this.textBox34.TabIndex = 1;
            // 
            // label93
            // 
            this.label93.AutoSize = true;
            this.label93.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label93.Location = new System.Drawing.Point(27, 16);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(64, 16);
            this.label93.TabIndex = 4;
            this.label93.Text = "X rapid to";
            // 
            // textBox36
            // 
            this.textBox36.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBox36.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.textBox36.Location = new System.Drawing.Point(97, 46);
            this.textBox36.Name = "textBox36";
            this.textBox36.Size = new System.Drawing.Size(96, 21);
            this.textBox36.TabIndex = 2;
            // 
            // label99
            // 
            this.label99.AutoSize = true;
            this.label99.Location = new System.Drawing.Point(16, 112);
            this.label99.Name = "label99";
            this.label99.Size = new System.Drawing.Size(67, 13);
            this.label99.TabIndex = 38;
            this.label99.Text = "Depth of Cut";
            // 
            // label100
            // 
            this.label100.AutoSize = true;
            this.label100.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label100.Location = new System.Drawing.Point(26, 49);
            this.label100.Name = "label100";
            this.label100.Size = new System.Drawing.Size(64, 16);
            this.label100.TabIndex = 5;
            this.label100.Text = "Z rapid to";
            // 
            // textBox37
            // 
            this.textBox37.Location = new System.Drawing.Point(97, 109);
            this.textBox37.Name = "textBox37";
            this.textBox37.Size = new System.Drawing.Size(96, 20);
            this.textBox37.TabIndex = 36;
            // 
            // textBox38
            // 
            this.textBox38.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBox38.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.textBox38.Location = new System.Drawing.Point(97, 78);
            this.textBox38.Name = "textBox38";
            this.textBox38.Size = new System.Drawing.Size(96, 21);
            this.textBox38.TabIndex = 3;
            // 
            // label101
            // 
            this.label101.AutoSize = true;
            this.label101.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label101.Location = new System.Drawing.Point(2, 81);
            this.label101.Name = "label101";
            this.label101.Size = new System.Drawing.Size(92, 16);
            this.label101.TabIndex = 6;
            this.label101.Text = "retract amount";
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.radioButton10);
            this.groupBox14.Controls.Add(this.radioButton12);
            this.groupBox14.Location = new System.Drawing.Point(239, 222);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(193, 80);
            this.groupBox14.TabIndex = 137;
            this.groupBox14.TabStop = false;
            // 
            // radioButton10
            // 
            this.radioButton10.AutoSize = true;
            this.radioButton10.Location = new System.Drawing.Point(6, 40);
            this.radioButton10.Name = "radioButton10";
            this.radioButton10.Size = new System.Drawing.Size(149, 17);
            this.radioButton10.TabIndex = 2;
            this.radioButton10.TabStop = true;
            this.radioButton10.Text = "Finish Canned cycle (G70)";
            this.radioButton10.UseVisualStyleBackColor = true;
            // 
            // radioButton12
            // 
            this.radioButton12.AutoSize = true;
            this.radioButton12.Location = new System.Drawing.Point(6, 14);
            this.radioButton12.Name = "radioButton12";
            this.radioButton12.Size = new System.Drawing.Size(154, 17);
            this.radioButton12.TabIndex = 0;
            this.radioButton12.TabStop = true;
            this.radioButton12.Text = "Rough Canned cycle (G72)";
            this.radioButton12.UseVisualStyleBackColor = true;
            // 
            // label103
            // 
            this.label103.AutoSize = true;
            this.label103.Location = new System.Drawing.Point(12, 209);
            this.label103.Name = "label103";
            this.label103.Size = new System.Drawing.Size(87, 13);
            this.label103.TabIndex = 135;
            this.label103.Text = "Leave stock in Z";
            // 
            // label106
            // 
            this.label106.AutoSize = true;
            this.label106.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label106.Location = new System.Drawing.Point(43, 12);
            this.label106.Name = "label106";
            this.label106.Size = new System.Drawing.Size(238, 24);
            this.label106.TabIndex = 133;
            this.label106.Text = "Face  G72  (Canned Cycle)";
            // 
            // textBox39
            // 
            this.textBox39.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.textBox39.Location = new System.Drawing.Point(115, 206);
            this.textBox39.Name = "textBox39";
            this.textBox39.Size = new System.Drawing.Size(61, 21);
            this.textBox39.TabIndex = 134;
            // 
            // button58
            // 
            this.button58.Location = new System.Drawing.Point(287, 174);
            this.button58.Name = "button58";
            this.button58.Size = new System.Drawing.Size(84, 23);
            this.button58.TabIndex = 131;
            this.button58.Text = "Send ";
            this.button58.UseVisualStyleBackColor = true;
            this.button58.Click += new System.EventHandler(button58_Click);
            // 
            // textBox40
            // 
            this.textBox40.Location = new System.Drawing.Point(115, 261);
            this.textBox40.Name = "textBox40";
            this.textBox40.Size = new System.Drawing.Size(39, 20);
            this.textBox40.TabIndex = 141;
            // 
            // label122
            // 
            this.label122.AutoSize = true;
            this.label122.Location = new System.Drawing.Point(51, 264);
            this.label122.Name = "label122";
            this.label122.Size = new System.Drawing.Size(54, 13);
            this.label122.TabIndex = 142;
            this.label122.Text = "FeedRate";
            this.tabPage19.BackColor = System.Drawing.Color.Gainsboro;
            this.tabPage19.Controls.Add(this.tabControl4);
            this.tabPage19.Location = new System.Drawing.Point(4, 22);
            this.tabPage19.Name = "tabPage19";
            this.tabPage19.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage19.Size = new System.Drawing.Size(520, 673);
            this.tabPage19.TabIndex = 3;
            this.tabPage19.Text = "Set Up and Processor";
            // 
            // tabControl4
            // 
            this.tabControl4.Controls.Add(this.tabPage22);
            this.tabControl4.Controls.Add(this.tabPage21);
            this.tabControl4.Location = new System.Drawing.Point(6, 6);
            this.tabControl4.Name = "tabControl4";
            this.tabControl4.SelectedIndex = 0;
            this.tabControl4.Size = new System.Drawing.Size(498, 665);
            this.tabControl4.TabIndex = 0;
            // 
            // tabPage22
            // 
            this.tabPage22.BackColor = System.Drawing.Color.Gainsboro;
            this.tabPage22.Controls.Add(this.label231);
            this.tabPage22.Controls.Add(this.iorrtextBox);
            this.tabPage22.Controls.Add(this.label224);
            this.tabPage22.Controls.Add(this.oneortwolinetextBox);
            this.tabPage22.Controls.Add(this.percentcomboBox);
            this.tabPage22.Controls.Add(this.label208);
            this.tabPage22.Controls.Add(this.label233);
            this.tabPage22.Controls.Add(this.label232);
            this.tabPage22.Controls.Add(this.label193);
            this.tabPage22.Controls.Add(this.g98comboBox);
            this.tabPage22.Controls.Add(this.stopbitscomboBox);
            this.tabPage22.Controls.Add(this.databitscomboBox);
            this.tabPage22.Controls.Add(this.BaudRateComboBox);
            this.tabPage22.Controls.Add(this.paritycomboBox);
            this.tabPage22.Controls.Add(this.handshakecomboBox);
            this.tabPage22.Controls.Add(this.label218);
            this.tabPage22.Controls.Add(this.zhometextBox);
            this.tabPage22.Controls.Add(this.eorftextBox);
            this.tabPage22.Controls.Add(this.label210);
            this.tabPage22.Controls.Add(this.label185);
            this.tabPage22.Controls.Add(this.machinelabel);
            this.tabPage22.Controls.Add(this.button113);
            this.tabPage22.Controls.Add(this.label182);
            this.tabPage22.Controls.Add(this.button114);
            this.tabPage22.Controls.Add(this.label184);
            this.tabPage22.Controls.Add(this.label186);
            this.tabPage22.Controls.Add(this.label188);
            this.tabPage22.Controls.Add(this.label189);
            this.tabPage22.Controls.Add(this.label190);
            this.tabPage22.Controls.Add(this.label191);
            this.tabPage22.Controls.Add(this.label192);
            this.tabPage22.Controls.Add(this.endcodetextBox);
            this.tabPage22.Controls.Add(this.homepositiontextBox);
            this.tabPage22.Controls.Add(this.workshifttextBox);
            this.tabPage22.Controls.Add(this.comboBox1);
            this.tabPage22.Controls.Add(this.button116);
            this.tabPage22.Location = new System.Drawing.Point(4, 22);
            this.tabPage22.Name = "tabPage22";
            this.tabPage22.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage22.Size = new System.Drawing.Size(490, 639);
            this.tabPage22.TabIndex = 1;
            this.tabPage22.Text = "Processor";
            this.tabPage22.Click += new System.EventHandler(tabPage22_Click);
            // 
            // label231
            // 
            this.label231.AutoSize = true;
            this.label231.Location = new System.Drawing.Point(53, 439);
            this.label231.Name = "label231";
            this.label231.Size = new System.Drawing.Size(33, 13);
            this.label231.TabIndex = 166;
            this.label231.Text = "I or R";
            // 
            // iorrtextBox
            // 
            this.iorrtextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.iorrtextBox.Location = new System.Drawing.Point(95, 436);
            this.iorrtextBox.Name = "iorrtextBox";
            this.iorrtextBox.Size = new System.Drawing.Size(35, 20);
            this.iorrtextBox.TabIndex = 165;
            this.iorrtextBox.Text = "I";
            // 
            // label224
            // 
            this.label224.AutoSize = true;
            this.label224.Location = new System.Drawing.Point(43, 417);
            this.label224.Name = "label224";
            this.label224.Size = new System.Drawing.Size(120, 13);
            this.label224.TabIndex = 164;
            this.label224.Text = "1 or 2 line G71 and G72";
            // 
            // oneortwolinetextBox
            // 
            this.oneortwolinetextBox.Location = new System.Drawing.Point(167, 414);
            this.oneortwolinetextBox.Name = "oneortwolinetextBox";
            this.oneortwolinetextBox.Size = new System.Drawing.Size(43, 20);
            this.oneortwolinetextBox.TabIndex = 163;
            this.oneortwolinetextBox.Text = "1";
            // 
            // percentcomboBox
            // 
            this.percentcomboBox.FormattingEnabled = true;
            this.percentcomboBox.Location = new System.Drawing.Point(351, 393);
            this.percentcomboBox.Name = "percentcomboBox";
            this.percentcomboBox.Size = new System.Drawing.Size(71, 21);
            this.percentcomboBox.TabIndex = 162;
            // 
            // label208
            // 
            this.label208.AutoSize = true;
            this.label208.Location = new System.Drawing.Point(357, 375);
            this.label208.Name = "label208";
            this.label208.Size = new System.Drawing.Size(45, 13);
            this.label208.TabIndex = 161;
            this.label208.Text = "$ and %";
            // 
            // label233
            // 
            this.label233.AutoSize = true;
            this.label233.Location = new System.Drawing.Point(258, 458);
            this.label233.Name = "label233";
            this.label233.Size = new System.Drawing.Size(131, 26);
            this.label233.TabIndex = 158;
            this.label233.Text = "Use Open button if\r\nFile is not in Root directory";
            // 
            // label232
            // 
            this.label232.AutoSize = true;
            this.label232.Location = new System.Drawing.Point(93, 43);
            this.label232.Name = "label232";
            this.label232.Size = new System.Drawing.Size(131, 26);
            this.label232.TabIndex = 157;
            this.label232.Text = "After choosing processor\r\npress set processor button";
            // 
            // label193
            // 
            this.label193.AutoSize = true;
            this.label193.Location = new System.Drawing.Point(73, 458);
            this.label193.Name = "label193";
            this.label193.Size = new System.Drawing.Size(129, 26);
            this.label193.TabIndex = 156;
            this.label193.Text = "Save files to root directory\r\nof CNCCodeShooter";
            // 
            // g98comboBox
            // 
            this.g98comboBox.FormattingEnabled = true;
            this.g98comboBox.Location = new System.Drawing.Point(125, 363);
            this.g98comboBox.Name = "g98comboBox";
            this.g98comboBox.Size = new System.Drawing.Size(60, 21);
            this.g98comboBox.TabIndex = 150;
            // 
            // stopbitscomboBox
            // 
            this.stopbitscomboBox.FormattingEnabled = true;
            this.stopbitscomboBox.Location = new System.Drawing.Point(298, 295);
            this.stopbitscomboBox.Name = "stopbitscomboBox";
            this.stopbitscomboBox.Size = new System.Drawing.Size(74, 21);
            this.stopbitscomboBox.TabIndex = 149;
            // 
            // databitscomboBox
            // 
            this.databitscomboBox.FormattingEnabled = true;
            this.databitscomboBox.Location = new System.Drawing.Point(298, 263);
            this.databitscomboBox.Name = "databitscomboBox";
            this.databitscomboBox.Size = new System.Drawing.Size(86, 21);
            this.databitscomboBox.TabIndex = 148;
            // 
            // BaudRateComboBox
            // 
            this.BaudRateComboBox.FormattingEnabled = true;
            this.BaudRateComboBox.Location = new System.Drawing.Point(298, 204);
            this.BaudRateComboBox.Name = "BaudRateComboBox";
            this.BaudRateComboBox.Size = new System.Drawing.Size(86, 21);
            this.BaudRateComboBox.TabIndex = 147;
            // 
            // paritycomboBox
            // 
            this.paritycomboBox.FormattingEnabled = true;
            this.paritycomboBox.Location = new System.Drawing.Point(298, 232);
            this.paritycomboBox.Name = "paritycomboBox";
            this.paritycomboBox.Size = new System.Drawing.Size(86, 21);
            this.paritycomboBox.TabIndex = 146;
            // 
            // handshakecomboBox
            // 
            this.handshakecomboBox.FormattingEnabled = true;
            this.handshakecomboBox.Location = new System.Drawing.Point(298, 329);
            this.handshakecomboBox.Name = "handshakecomboBox";
            this.handshakecomboBox.Size = new System.Drawing.Size(86, 21);
            this.handshakecomboBox.TabIndex = 145;
            // 
            // label218
            // 
            this.label218.AutoSize = true;
            this.label218.Location = new System.Drawing.Point(40, 266);
            this.label218.Name = "label218";
            this.label218.Size = new System.Drawing.Size(82, 13);
            this.label218.TabIndex = 144;
            this.label218.Text = "Z home position";
            // 
            // zhometextBox
            // 
            this.zhometextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.zhometextBox.Location = new System.Drawing.Point(123, 263);
            this.zhometextBox.Name = "zhometextBox";
            this.zhometextBox.Size = new System.Drawing.Size(77, 20);
            this.zhometextBox.TabIndex = 143;
            this.zhometextBox.Text = "G91 G28 W0.";
            this.zhometextBox.WordWrap = false;
            // 
            // eorftextBox
            // 
            this.eorftextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.eorftextBox.Location = new System.Drawing.Point(261, 368);
            this.eorftextBox.Name = "eorftextBox";
            this.eorftextBox.Size = new System.Drawing.Size(36, 20);
            this.eorftextBox.TabIndex = 142;
            this.eorftextBox.Text = "F";
            // 
            // label210
            // 
            this.label210.AutoSize = true;
            this.label210.Location = new System.Drawing.Point(92, 366);
            this.label210.Name = "label210";
            this.label210.Size = new System.Drawing.Size(27, 13);
            this.label210.TabIndex = 141;
            this.label210.Text = "G98";
            // 
            // label185
            // 
            this.label185.AutoSize = true;
            this.label185.Location = new System.Drawing.Point(219, 371);
            this.label185.Name = "label185";
            this.label185.Size = new System.Drawing.Size(35, 13);
            this.label185.TabIndex = 140;
            this.label185.Text = "E or F";
            // 
            // machinelabel
            // 
            this.machinelabel.AutoSize = true;
            this.machinelabel.Location = new System.Drawing.Point(8, 3);
            this.machinelabel.Name = "machinelabel";
            this.machinelabel.Size = new System.Drawing.Size(67, 13);
            this.machinelabel.TabIndex = 139;
            this.machinelabel.Text = "Machine File";
            // 
            // button113
            // 
            this.button113.Location = new System.Drawing.Point(258, 487);
            this.button113.Name = "button113";
            this.button113.Size = new System.Drawing.Size(114, 23);
            this.button113.TabIndex = 138;
            this.button113.Text = "Open machine file";
            this.button113.UseVisualStyleBackColor = true;
            this.button113.Click += new System.EventHandler(button113_Click);
            // 
            // label182
            // 
            this.label182.AutoSize = true;
            this.label182.Location = new System.Drawing.Point(228, 334);
            this.label182.Name = "label182";
            this.label182.Size = new System.Drawing.Size(64, 13);
            this.label182.TabIndex = 137;
            this.label182.Text = "Flow control";
            // 
            // button114
            // 
            this.button114.Location = new System.Drawing.Point(72, 487);
            this.button114.Name = "button114";
            this.button114.Size = new System.Drawing.Size(103, 23);
            this.button114.TabIndex = 136;
            this.button114.Text = "Save New File";
            this.button114.UseVisualStyleBackColor = true;
            this.button114.Click += new System.EventHandler(button114_Click);
            // 
            // label184
            // 
            this.label184.AutoSize = true;
            this.label184.Location = new System.Drawing.Point(69, 205);
            this.label184.Name = "label184";
            this.label184.Size = new System.Drawing.Size(52, 13);
            this.label184.TabIndex = 135;
            this.label184.Text = "Workshift";
            // 
            // label186
            // 
            this.label186.AutoSize = true;
            this.label186.Location = new System.Drawing.Point(42, 231);
            this.label186.Name = "label186";
            this.label186.Size = new System.Drawing.Size(85, 13);
            this.label186.TabIndex = 134;
            this.label186.Text = "X Home Position";
            // 
            // label188
            // 
            this.label188.AutoSize = true;
            this.label188.Location = new System.Drawing.Point(203, 397);
            this.label188.Name = "label188";
            this.label188.Size = new System.Drawing.Size(53, 13);
            this.label188.TabIndex = 132;
            this.label188.Text = "End code";
            // 
            // label189
            // 
            this.label189.AutoSize = true;
            this.label189.Location = new System.Drawing.Point(234, 207);
            this.label189.Name = "label189";
            this.label189.Size = new System.Drawing.Size(58, 13);
            this.label189.TabIndex = 131;
            this.label189.Text = "Baud Rate";
            // 
            // label190
            // 
            this.label190.AutoSize = true;
            this.label190.Location = new System.Drawing.Point(255, 235);
            this.label190.Name = "label190";
            this.label190.Size = new System.Drawing.Size(33, 13);
            this.label190.TabIndex = 130;
            this.label190.Text = "Parity";
            // 
            // label191
            // 
            this.label191.AutoSize = true;
            this.label191.Location = new System.Drawing.Point(244, 266);
            this.label191.Name = "label191";
            this.label191.Size = new System.Drawing.Size(49, 13);
            this.label191.TabIndex = 129;
            this.label191.Text = "Data bits";
            // 
            // label192
            // 
            this.label192.AutoSize = true;
            this.label192.Location = new System.Drawing.Point(244, 298);
            this.label192.Name = "label192";
            this.label192.Size = new System.Drawing.Size(48, 13);
            this.label192.TabIndex = 128;
            this.label192.Text = "Stop bits";
            // 
            // endcodetextBox
            // 
            this.endcodetextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.endcodetextBox.Location = new System.Drawing.Point(261, 394);
            this.endcodetextBox.Name = "endcodetextBox";
            this.endcodetextBox.Size = new System.Drawing.Size(56, 20);
            this.endcodetextBox.TabIndex = 124;
            this.endcodetextBox.Text = "M30";
            // 
            // homepositiontextBox
            // 
            this.homepositiontextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.homepositiontextBox.Location = new System.Drawing.Point(125, 229);
            this.homepositiontextBox.Name = "homepositiontextBox";
            this.homepositiontextBox.Size = new System.Drawing.Size(77, 20);
            this.homepositiontextBox.TabIndex = 123;
            this.homepositiontextBox.Text = "G91 G28 U0.";
            this.homepositiontextBox.WordWrap = false;
            // 
            // workshifttextBox
            // 
            this.workshifttextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.workshifttextBox.Location = new System.Drawing.Point(125, 202);
            this.workshifttextBox.Name = "workshifttextBox";
            this.workshifttextBox.Size = new System.Drawing.Size(77, 20);
            this.workshifttextBox.TabIndex = 122;
            this.workshifttextBox.Text = "G54";
            // 
            // comboBox1
            // 
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(96, 72);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(138, 21);
            this.comboBox1.TabIndex = 126;
            // 
            // button116
            // 
            this.button116.Location = new System.Drawing.Point(_maxNumberOfBlinks, 72);
            this.button116.Name = "button116";
            this.button116.Size = new System.Drawing.Size(64, 23);
            this.button116.TabIndex = 125;
            this.button116.Text = "Set";
            this.button116.UseVisualStyleBackColor = true;
            this.button116.Click += new System.EventHandler(button116_Click);
            // 
            // tabPage21
            // 
            this.tabPage21.BackColor = System.Drawing.Color.Gainsboro;
            this.tabPage21.Controls.Add(this.label67);
            this.tabPage21.Controls.Add(this.td12textBox);
            this.tabPage21.Controls.Add(this.td11textBox);
            this.tabPage21.Controls.Add(this.td10textBox);
            this.tabPage21.Controls.Add(this.td9textBox);
            this.tabPage21.Controls.Add(this.td8textBox);
            this.tabPage21.Controls.Add(this.td7textBox);
            this.tabPage21.Controls.Add(this.td6textBox);
            this.tabPage21.Controls.Add(this.td5textBox);
            this.tabPage21.Controls.Add(this.td4textBox);
            this.tabPage21.Controls.Add(this.td3textBox);
            this.tabPage21.Controls.Add(this.td2textBox);
            this.tabPage21.Controls.Add(this.td1textBox);
            this.tabPage21.Controls.Add(this.label140);
            this.tabPage21.Controls.Add(this.label139);
            this.tabPage21.Controls.Add(this.label138);
            this.tabPage21.Controls.Add(this.label137);
            this.tabPage21.Controls.Add(this.label136);
            this.tabPage21.Controls.Add(this.label135);
            this.tabPage21.Controls.Add(this.label134);
            this.tabPage21.Controls.Add(this.label133);
            this.tabPage21.Controls.Add(this.label132);
            this.tabPage21.Controls.Add(this.label131);
            this.tabPage21.Controls.Add(this.label130);
            this.tabPage21.Controls.Add(this.label129);
            this.tabPage21.Controls.Add(this.tool12sendbutton);
            this.tabPage21.Controls.Add(this.tool11sendbutton);
            this.tabPage21.Controls.Add(this.tool10sendbutton);
            this.tabPage21.Controls.Add(this.tool9sendbutton);
            this.tabPage21.Controls.Add(this.tool8sendbutton);
            this.tabPage21.Controls.Add(this.tool7sendbutton);
            this.tabPage21.Controls.Add(this.tool6sendbutton);
            this.tabPage21.Controls.Add(this.tool5sendbutton);
            this.tabPage21.Controls.Add(this.tool4sendbutton);
            this.tabPage21.Controls.Add(this.tool3sendbutton);
            this.tabPage21.Controls.Add(this.tool2sendbutton);
            this.tabPage21.Controls.Add(this.tool1sendbutton);
            this.tabPage21.Controls.Add(this.mdes12textBox);
            this.tabPage21.Controls.Add(this.tdes12textBox);
            this.tabPage21.Controls.Add(this.mdes11textBox);
            this.tabPage21.Controls.Add(this.tdes11textBox);
            this.tabPage21.Controls.Add(this.mdes10textBox);
            this.tabPage21.Controls.Add(this.tdes10textBox);
            this.tabPage21.Controls.Add(this.mdes9textBox);
            this.tabPage21.Controls.Add(this.tdes9textBox);
            this.tabPage21.Controls.Add(this.mdes8textBox);
            this.tabPage21.Controls.Add(this.tdes8textBox);
            this.tabPage21.Controls.Add(this.mdes7textBox);
            this.tabPage21.Controls.Add(this.mdes6textBox);
            this.tabPage21.Controls.Add(this.mdes5textBox);
            this.tabPage21.Controls.Add(this.tdes7textBox);
            this.tabPage21.Controls.Add(this.tool12textBox);
            this.tabPage21.Controls.Add(this.tool11textBox);
            this.tabPage21.Controls.Add(this.tool10textBox);
            this.tabPage21.Controls.Add(this.tool9textBox);
            this.tabPage21.Controls.Add(this.tool8textBox);
            this.tabPage21.Controls.Add(this.tool7textBox);
            this.tabPage21.Controls.Add(this.tdes6textBox);
            this.tabPage21.Controls.Add(this.tdes5textBox);
            this.tabPage21.Controls.Add(this.tool6textBox);
            this.tabPage21.Controls.Add(this.tool5textBox);
            this.tabPage21.Controls.Add(this.mdes4textBox);
            this.tabPage21.Controls.Add(this.tdes4textBox);
            this.tabPage21.Controls.Add(this.mdes3textBox);
            this.tabPage21.Controls.Add(this.tdes3textBox);
            this.tabPage21.Controls.Add(this.tool4textBox);
            this.tabPage21.Controls.Add(this.tool3textBox);
            this.tabPage21.Controls.Add(this.mdes2textBox);
            this.tabPage21.Controls.Add(this.mdes1textBox);
            this.tabPage21.Controls.Add(this.tdes2textBox);
            this.tabPage21.Controls.Add(this.tdes1textBox);
            this.tabPage21.Controls.Add(this.tool2textBox);
            this.tabPage21.Controls.Add(this.tool1textBox);
            this.tabPage21.Controls.Add(this.label112);
            this.tabPage21.Controls.Add(this.label111);
            this.tabPage21.Controls.Add(this.label110);
            this.tabPage21.Controls.Add(this.label66);
            this.tabPage21.Controls.Add(this.nowbutton);
            this.tabPage21.Controls.Add(this.opdesriptiontextBox);
            this.tabPage21.Controls.Add(this.operationtextBox);
            this.tabPage21.Controls.Add(this.machinetextBox);
            this.tabPage21.Controls.Add(this.descriptiontextBox);
            this.tabPage21.Controls.Add(this.label109);
            this.tabPage21.Controls.Add(this.label113);
            this.tabPage21.Controls.Add(this.label114);
            this.tabPage21.Controls.Add(this.datetextBox);
            this.tabPage21.Controls.Add(this.revisiontextBox);
            this.tabPage21.Controls.Add(this.parttextBox);
            this.tabPage21.Controls.Add(this.tapetextBox);
            this.tabPage21.Controls.Add(this.customertextBox);
            this.tabPage21.Controls.Add(this.label115);
            this.tabPage21.Controls.Add(this.label116);
            this.tabPage21.Controls.Add(this.label117);
            this.tabPage21.Controls.Add(this.label118);
            this.tabPage21.Controls.Add(this.label119);
            this.tabPage21.Controls.Add(this.label120);
            this.tabPage21.Controls.Add(this.setupsendbutton);
            this.tabPage21.Location = new System.Drawing.Point(4, 22);
            this.tabPage21.Name = "tabPage21";
            this.tabPage21.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage21.Size = new System.Drawing.Size(490, 639);
            this.tabPage21.TabIndex = 0;
            this.tabPage21.Text = "Tools";
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(75, 220);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(49, 13);
            this.label67.TabIndex = 341;
            this.label67.Text = "Diameter";
            // 
            // td12textBox
            // 
            this.td12textBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.td12textBox.Location = new System.Drawing.Point(79, 525);
            this.td12textBox.Name = "td12textBox";
            this.td12textBox.Size = new System.Drawing.Size(38, 20);
            this.td12textBox.TabIndex = 340;
            // 
            // td11textBox
            // 
            this.td11textBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.td11textBox.Location = new System.Drawing.Point(79, 498);
            this.td11textBox.Name = "td11textBox";
            this.td11textBox.Size = new System.Drawing.Size(38, 20);
            this.td11textBox.TabIndex = 339;
            // 
            // td10textBox
            // 
            this.td10textBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.td10textBox.Location = new System.Drawing.Point(79, 472);
            this.td10textBox.Name = "td10textBox";
            this.td10textBox.Size = new System.Drawing.Size(38, 20);
            this.td10textBox.TabIndex = 338;
            // 
            // td9textBox
            // 
            this.td9textBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.td9textBox.Location = new System.Drawing.Point(79, 446);
            this.td9textBox.Name = "td9textBox";
            this.td9textBox.Size = new System.Drawing.Size(38, 20);
            this.td9textBox.TabIndex = 337;
            // 
            // td8textBox
            // 
            this.td8textBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.td8textBox.Location = new System.Drawing.Point(79, 420);
            this.td8textBox.Name = "td8textBox";
            this.td8textBox.Size = new System.Drawing.Size(38, 20);
            this.td8textBox.TabIndex = 336;
            // 
            // td7textBox
            // 
            this.td7textBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.td7textBox.Location = new System.Drawing.Point(79, 395);
            this.td7textBox.Name = "td7textBox";
            this.td7textBox.Size = new System.Drawing.Size(38, 20);
            this.td7textBox.TabIndex = 335;
            // 
            // td6textBox
            // 
            this.td6textBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.td6textBox.Location = new System.Drawing.Point(79, 369);
            this.td6textBox.Name = "td6textBox";
            this.td6textBox.Size = new System.Drawing.Size(38, 20);
            this.td6textBox.TabIndex = 334;
            // 
            // td5textBox
            // 
            this.td5textBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.td5textBox.Location = new System.Drawing.Point(79, 343);
            this.td5textBox.Name = "td5textBox";
            this.td5textBox.Size = new System.Drawing.Size(38, 20);
            this.td5textBox.TabIndex = 333;
            // 
            // td4textBox
            // 
            this.td4textBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.td4textBox.Location = new System.Drawing.Point(79, 317);
            this.td4textBox.Name = "td4textBox";
            this.td4textBox.Size = new System.Drawing.Size(38, 20);
            this.td4textBox.TabIndex = 332;
            // 
            // td3textBox
            // 
            this.td3textBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.td3textBox.Location = new System.Drawing.Point(79, 291);
            this.td3textBox.Name = "td3textBox";
            this.td3textBox.Size = new System.Drawing.Size(38, 20);
            this.td3textBox.TabIndex = 331;
            // 
            // td2textBox
            // 
            this.td2textBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.td2textBox.Location = new System.Drawing.Point(79, 265);
            this.td2textBox.Name = "td2textBox";
            this.td2textBox.Size = new System.Drawing.Size(38, 20);
            this.td2textBox.TabIndex = 330;
            // 
            // td1textBox
            // 
            this.td1textBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.td1textBox.Location = new System.Drawing.Point(79, 239);
            this.td1textBox.Name = "td1textBox";
            this.td1textBox.Size = new System.Drawing.Size(38, 20);
            this.td1textBox.TabIndex = 329;
            // 
            // label140
            // 
            this.label140.AutoSize = true;
            this.label140.Location = new System.Drawing.Point(31, 528);
            this.label140.Name = "label140";
            this.label140.Size = new System.Drawing.Size(14, 13);
            this.label140.TabIndex = 328;
            this.label140.Text = "T";
            // 
            // label139
            // 
            this.label139.AutoSize = true;
            this.label139.Location = new System.Drawing.Point(31, 501);
            this.label139.Name = "label139";
            this.label139.Size = new System.Drawing.Size(14, 13);
            this.label139.TabIndex = 327;
            this.label139.Text = "T";
            // 
            // label138
            // 
            this.label138.AutoSize = true;
            this.label138.Location = new System.Drawing.Point(31, 475);
            this.label138.Name = "label138";
            this.label138.Size = new System.Drawing.Size(14, 13);
            this.label138.TabIndex = 326;
            this.label138.Text = "T";
            // 
            // label137
            // 
            this.label137.AutoSize = true;
            this.label137.Location = new System.Drawing.Point(31, 452);
            this.label137.Name = "label137";
            this.label137.Size = new System.Drawing.Size(14, 13);
            this.label137.TabIndex = 325;
            this.label137.Text = "T";
            // 
            // label136
            // 
            this.label136.AutoSize = true;
            this.label136.Location = new System.Drawing.Point(31, 423);
            this.label136.Name = "label136";
            this.label136.Size = new System.Drawing.Size(14, 13);
            this.label136.TabIndex = 324;
            this.label136.Text = "T";
            // 
            // label135
            // 
            this.label135.AutoSize = true;
            this.label135.Location = new System.Drawing.Point(31, 398);
            this.label135.Name = "label135";
            this.label135.Size = new System.Drawing.Size(14, 13);
            this.label135.TabIndex = 323;
            this.label135.Text = "T";
            // 
            // label134
            // 
            this.label134.AutoSize = true;
            this.label134.Location = new System.Drawing.Point(31, 374);
            this.label134.Name = "label134";
            this.label134.Size = new System.Drawing.Size(14, 13);
            this.label134.TabIndex = 322;
            this.label134.Text = "T";
            // 
            // label133
            // 
            this.label133.AutoSize = true;
            this.label133.Location = new System.Drawing.Point(31, 348);
            this.label133.Name = "label133";
            this.label133.Size = new System.Drawing.Size(14, 13);
            this.label133.TabIndex = 321;
            this.label133.Text = "T";
            // 
            // label132
            // 
            this.label132.AutoSize = true;
            this.label132.Location = new System.Drawing.Point(31, 320);
            this.label132.Name = "label132";
            this.label132.Size = new System.Drawing.Size(14, 13);
            this.label132.TabIndex = 320;
            this.label132.Text = "T";
            // 
            // label131
            // 
            this.label131.AutoSize = true;
            this.label131.Location = new System.Drawing.Point(31, 295);
            this.label131.Name = "label131";
            this.label131.Size = new System.Drawing.Size(14, 13);
            this.label131.TabIndex = 319;
            this.label131.Text = "T";
            // 
            // label130
            // 
            this.label130.AutoSize = true;
            this.label130.Location = new System.Drawing.Point(31, 268);
            this.label130.Name = "label130";
            this.label130.Size = new System.Drawing.Size(14, 13);
            this.label130.TabIndex = 318;
            this.label130.Text = "T";
            // 
            // label129
            // 
            this.label129.AutoSize = true;
            this.label129.Location = new System.Drawing.Point(31, 242);
            this.label129.Name = "label129";
            this.label129.Size = new System.Drawing.Size(14, 13);
            this.label129.TabIndex = 317;
            this.label129.Text = "T";
            // 
            // tool12sendbutton
            // 
            this.tool12sendbutton.Location = new System.Drawing.Point(117, 522);
            this.tool12sendbutton.Name = "tool12sendbutton";
            this.tool12sendbutton.Size = new System.Drawing.Size(40, 23);
            this.tool12sendbutton.TabIndex = 316;
            this.tool12sendbutton.Text = "Send";
            this.tool12sendbutton.UseVisualStyleBackColor = true;
            this.tool12sendbutton.Click += new System.EventHandler(tool12sendbutton_Click);
            // 
            // tool11sendbutton
            // 
            this.tool11sendbutton.Location = new System.Drawing.Point(117, 496);
            this.tool11sendbutton.Name = "tool11sendbutton";
            this.tool11sendbutton.Size = new System.Drawing.Size(40, 23);
            this.tool11sendbutton.TabIndex = 315;
            this.tool11sendbutton.Text = "Send";
            this.tool11sendbutton.UseVisualStyleBackColor = true;
            this.tool11sendbutton.Click += new System.EventHandler(tool11sendbutton_Click);
            // 
            // tool10sendbutton
            // 
            this.tool10sendbutton.Location = new System.Drawing.Point(117, 470);
            this.tool10sendbutton.Name = "tool10sendbutton";
            this.tool10sendbutton.Size = new System.Drawing.Size(40, 23);
            this.tool10sendbutton.TabIndex = 314;
            this.tool10sendbutton.Text = "Send";
            this.tool10sendbutton.UseVisualStyleBackColor = true;
            this.tool10sendbutton.Click += new System.EventHandler(tool10sendbutton_Click);
            // 
            // tool9sendbutton
            // 
            this.tool9sendbutton.Location = new System.Drawing.Point(117, 444);
            this.tool9sendbutton.Name = "tool9sendbutton";
            this.tool9sendbutton.Size = new System.Drawing.Size(40, 23);
            this.tool9sendbutton.TabIndex = 313;
            this.tool9sendbutton.Text = "Send";
            this.tool9sendbutton.UseVisualStyleBackColor = true;
            this.tool9sendbutton.Click += new System.EventHandler(tool9sendbutton_Click);
            // 
            // tool8sendbutton
            // 
            this.tool8sendbutton.Location = new System.Drawing.Point(117, 418);
            this.tool8sendbutton.Name = "tool8sendbutton";
            this.tool8sendbutton.Size = new System.Drawing.Size(40, 23);
            this.tool8sendbutton.TabIndex = 312;
            this.tool8sendbutton.Text = "Send";
            this.tool8sendbutton.UseVisualStyleBackColor = true;
            this.tool8sendbutton.Click += new System.EventHandler(tool8sendbutton_Click);
            // 
            // tool7sendbutton
            // 
            this.tool7sendbutton.Location = new System.Drawing.Point(117, 393);
            this.tool7sendbutton.Name = "tool7sendbutton";
            this.tool7sendbutton.Size = new System.Drawing.Size(40, 23);
            this.tool7sendbutton.TabIndex = 311;
            this.tool7sendbutton.Text = "Send";
            this.tool7sendbutton.UseVisualStyleBackColor = true;
            this.tool7sendbutton.Click += new System.EventHandler(tool7sendbutton_Click);
            // 
            // tool6sendbutton
            // 
            this.tool6sendbutton.Location = new System.Drawing.Point(117, 367);
            this.tool6sendbutton.Name = "tool6sendbutton";
            this.tool6sendbutton.Size = new System.Drawing.Size(40, 23);
            this.tool6sendbutton.TabIndex = 310;
            this.tool6sendbutton.Text = "Send";
            this.tool6sendbutton.UseVisualStyleBackColor = true;
            this.tool6sendbutton.Click += new System.EventHandler(tool6sendbutton_Click);
            // 
            // tool5sendbutton
            // 
            this.tool5sendbutton.Location = new System.Drawing.Point(117, 341);
            this.tool5sendbutton.Name = "tool5sendbutton";
            this.tool5sendbutton.Size = new System.Drawing.Size(40, 23);
            this.tool5sendbutton.TabIndex = 309;
            this.tool5sendbutton.Text = "Send";
            this.tool5sendbutton.UseVisualStyleBackColor = true;
            this.tool5sendbutton.Click += new System.EventHandler(tool5sendbutton_Click);
            // 
            // tool4sendbutton
            // 
            this.tool4sendbutton.Location = new System.Drawing.Point(117, 315);
            this.tool4sendbutton.Name = "tool4sendbutton";
            this.tool4sendbutton.Size = new System.Drawing.Size(40, 23);
            this.tool4sendbutton.TabIndex = 308;
            this.tool4sendbutton.Text = "Send";
            this.tool4sendbutton.UseVisualStyleBackColor = true;
            this.tool4sendbutton.Click += new System.EventHandler(tool4sendbutton_Click);
            // 
            // tool3sendbutton
            // 
            this.tool3sendbutton.Location = new System.Drawing.Point(117, 289);
            this.tool3sendbutton.Name = "tool3sendbutton";
            this.tool3sendbutton.Size = new System.Drawing.Size(40, 23);
            this.tool3sendbutton.TabIndex = 307;
            this.tool3sendbutton.Text = "Send";
            this.tool3sendbutton.UseVisualStyleBackColor = true;
            this.tool3sendbutton.Click += new System.EventHandler(tool3sendbutton_Click);
            // 
            // tool2sendbutton
            // 
            this.tool2sendbutton.Location = new System.Drawing.Point(117, 263);
            this.tool2sendbutton.Name = "tool2sendbutton";
            this.tool2sendbutton.Size = new System.Drawing.Size(40, 23);
            this.tool2sendbutton.TabIndex = 306;
            this.tool2sendbutton.Text = "Send";
            this.tool2sendbutton.UseVisualStyleBackColor = true;
            this.tool2sendbutton.Click += new System.EventHandler(tool2sendbutton_Click);
            // 
            // tool1sendbutton
            // 
            this.tool1sendbutton.Location = new System.Drawing.Point(117, 237);
            this.tool1sendbutton.Name = "tool1sendbutton";
            this.tool1sendbutton.Size = new System.Drawing.Size(40, 23);
            this.tool1sendbutton.TabIndex = 305;
            this.tool1sendbutton.Text = "Send";
            this.tool1sendbutton.UseVisualStyleBackColor = true;
            this.tool1sendbutton.Click += new System.EventHandler(tool1sendbutton_Click);
            // 
            // mdes12textBox
            // 
            this.mdes12textBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.mdes12textBox.Location = new System.Drawing.Point(332, 525);
            this.mdes12textBox.Name = "mdes12textBox";
            this.mdes12textBox.Size = new System.Drawing.Size(135, 20);
            this.mdes12textBox.TabIndex = 301;
            // 
            // tdes12textBox
            // 
            this.tdes12textBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tdes12textBox.Location = new System.Drawing.Point(163, 524);
            this.tdes12textBox.Name = "tdes12textBox";
            this.tdes12textBox.Size = new System.Drawing.Size(136, 20);
            this.tdes12textBox.TabIndex = 300;
            // 
            // mdes11textBox
            // 
            this.mdes11textBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.mdes11textBox.Location = new System.Drawing.Point(332, 499);
            this.mdes11textBox.Name = "mdes11textBox";
            this.mdes11textBox.Size = new System.Drawing.Size(135, 20);
            this.mdes11textBox.TabIndex = 298;
            // 
            // tdes11textBox
            // 
            this.tdes11textBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tdes11textBox.Location = new System.Drawing.Point(163, 498);
            this.tdes11textBox.Name = "tdes11textBox";
            this.tdes11textBox.Size = new System.Drawing.Size(136, 20);
            this.tdes11textBox.TabIndex = 297;
            // 
            // mdes10textBox
            // 
            this.mdes10textBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.mdes10textBox.Location = new System.Drawing.Point(332, 473);
            this.mdes10textBox.Name = "mdes10textBox";
            this.mdes10textBox.Size = new System.Drawing.Size(135, 20);
            this.mdes10textBox.TabIndex = 295;
            // 
            // tdes10textBox
            // 
            this.tdes10textBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tdes10textBox.Location = new System.Drawing.Point(163, 472);
            this.tdes10textBox.Name = "tdes10textBox";
            this.tdes10textBox.Size = new System.Drawing.Size(136, 20);
            this.tdes10textBox.TabIndex = 294;
            // 
            // mdes9textBox
            // 
            this.mdes9textBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.mdes9textBox.Location = new System.Drawing.Point(332, 447);
            this.mdes9textBox.Name = "mdes9textBox";
            this.mdes9textBox.Size = new System.Drawing.Size(135, 20);
            this.mdes9textBox.TabIndex = 292;
            // 
            // tdes9textBox
            // 
            this.tdes9textBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tdes9textBox.Location = new System.Drawing.Point(163, 446);
            this.tdes9textBox.Name = "tdes9textBox";
            this.tdes9textBox.Size = new System.Drawing.Size(136, 20);
            this.tdes9textBox.TabIndex = 291;
            // 
            // mdes8textBox
            // 
            this.mdes8textBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.mdes8textBox.Location = new System.Drawing.Point(332, 422);
            this.mdes8textBox.Name = "mdes8textBox";
            this.mdes8textBox.Size = new System.Drawing.Size(135, 20);
            this.mdes8textBox.TabIndex = 289;
            // 
            // tdes8textBox
            // 
            this.tdes8textBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tdes8textBox.Location = new System.Drawing.Point(163, 421);
            this.tdes8textBox.Name = "tdes8textBox";
            this.tdes8textBox.Size = new System.Drawing.Size(136, 20);
            this.tdes8textBox.TabIndex = 288;
            // 
            // mdes7textBox
            // 
            this.mdes7textBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.mdes7textBox.Location = new System.Drawing.Point(332, 396);
            this.mdes7textBox.Name = "mdes7textBox";
            this.mdes7textBox.Size = new System.Drawing.Size(135, 20);
            this.mdes7textBox.TabIndex = 286;
            // 
            // mdes6textBox
            // 
            this.mdes6textBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.mdes6textBox.Location = new System.Drawing.Point(332, 370);
            this.mdes6textBox.Name = "mdes6textBox";
            this.mdes6textBox.Size = new System.Drawing.Size(135, 20);
            this.mdes6textBox.TabIndex = 283;
            // 
            // mdes5textBox
            // 
            this.mdes5textBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.mdes5textBox.Location = new System.Drawing.Point(332, 344);
            this.mdes5textBox.Name = "mdes5textBox";
            this.mdes5textBox.Size = new System.Drawing.Size(135, 20);
            this.mdes5textBox.TabIndex = 280;
            // 
            // tdes7textBox
            // 
            this.tdes7textBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tdes7textBox.Location = new System.Drawing.Point(163, 395);
            this.tdes7textBox.Name = "tdes7textBox";
            this.tdes7textBox.Size = new System.Drawing.Size(136, 20);
            this.tdes7textBox.TabIndex = 285;
            // 
            // tool12textBox
            // 
            this.tool12textBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tool12textBox.Location = new System.Drawing.Point(51, 524);
            this.tool12textBox.Name = "tool12textBox";
            this.tool12textBox.Size = new System.Drawing.Size(22, 20);
            this.tool12textBox.TabIndex = 299;
            // 
            // tool11textBox
            // 
            this.tool11textBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tool11textBox.Location = new System.Drawing.Point(51, 498);
            this.tool11textBox.Name = "tool11textBox";
            this.tool11textBox.Size = new System.Drawing.Size(22, 20);
            this.tool11textBox.TabIndex = 296;
            // 
            // tool10textBox
            // 
            this.tool10textBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tool10textBox.Location = new System.Drawing.Point(51, 471);
            this.tool10textBox.Name = "tool10textBox";
            this.tool10textBox.Size = new System.Drawing.Size(22, 20);
            this.tool10textBox.TabIndex = 293;
            // 
            // tool9textBox
            // 
            this.tool9textBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tool9textBox.Location = new System.Drawing.Point(51, 446);
            this.tool9textBox.Name = "tool9textBox";
            this.tool9textBox.Size = new System.Drawing.Size(22, 20);
            this.tool9textBox.TabIndex = 290;
            // 
            // tool8textBox
            // 
            this.tool8textBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tool8textBox.Location = new System.Drawing.Point(51, 421);
            this.tool8textBox.Name = "tool8textBox";
            this.tool8textBox.Size = new System.Drawing.Size(22, 20);
            this.tool8textBox.TabIndex = 287;
            // 
            // tool7textBox
            // 
            this.tool7textBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tool7textBox.Location = new System.Drawing.Point(51, 395);
            this.tool7textBox.Name = "tool7textBox";
            this.tool7textBox.Size = new System.Drawing.Size(22, 20);
            this.tool7textBox.TabIndex = 284;
            // 
            // tdes6textBox
            // 
            this.tdes6textBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tdes6textBox.Location = new System.Drawing.Point(163, 369);
            this.tdes6textBox.Name = "tdes6textBox";
            this.tdes6textBox.Size = new System.Drawing.Size(136, 20);
            this.tdes6textBox.TabIndex = 282;
            // 
            // tdes5textBox
            // 
            this.tdes5textBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tdes5textBox.Location = new System.Drawing.Point(163, 343);
            this.tdes5textBox.Name = "tdes5textBox";
            this.tdes5textBox.Size = new System.Drawing.Size(136, 20);
            this.tdes5textBox.TabIndex = 279;
            // 
            // tool6textBox
            // 
            this.tool6textBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tool6textBox.Location = new System.Drawing.Point(51, 369);
            this.tool6textBox.Name = "tool6textBox";
            this.tool6textBox.Size = new System.Drawing.Size(22, 20);
            this.tool6textBox.TabIndex = 281;
            // 
            // tool5textBox
            // 
            this.tool5textBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tool5textBox.Location = new System.Drawing.Point(51, 343);
            this.tool5textBox.Name = "tool5textBox";
            this.tool5textBox.Size = new System.Drawing.Size(22, 20);
            this.tool5textBox.TabIndex = 278;
            // 
            // mdes4textBox
            // 
            this.mdes4textBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.mdes4textBox.Location = new System.Drawing.Point(332, 318);
            this.mdes4textBox.Name = "mdes4textBox";
            this.mdes4textBox.Size = new System.Drawing.Size(135, 20);
            this.mdes4textBox.TabIndex = 277;
            // 
            // tdes4textBox
            // 
            this.tdes4textBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tdes4textBox.Location = new System.Drawing.Point(163, 317);
            this.tdes4textBox.Name = "tdes4textBox";
            this.tdes4textBox.Size = new System.Drawing.Size(136, 20);
            this.tdes4textBox.TabIndex = 276;
            // 
            // mdes3textBox
            // 
            this.mdes3textBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.mdes3textBox.Location = new System.Drawing.Point(332, 292);
            this.mdes3textBox.Name = "mdes3textBox";
            this.mdes3textBox.Size = new System.Drawing.Size(135, 20);
            this.mdes3textBox.TabIndex = 274;
            // 
            // tdes3textBox
            // 
            this.tdes3textBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tdes3textBox.Location = new System.Drawing.Point(163, 291);
            this.tdes3textBox.Name = "tdes3textBox";
            this.tdes3textBox.Size = new System.Drawing.Size(136, 20);
            this.tdes3textBox.TabIndex = 273;
            // 
            // tool4textBox
            // 
            this.tool4textBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tool4textBox.Location = new System.Drawing.Point(51, 317);
            this.tool4textBox.Name = "tool4textBox";
            this.tool4textBox.Size = new System.Drawing.Size(22, 20);
            this.tool4textBox.TabIndex = 275;
            // 
            // tool3textBox
            // 
            this.tool3textBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tool3textBox.Location = new System.Drawing.Point(51, 291);
            this.tool3textBox.Name = "tool3textBox";
            this.tool3textBox.Size = new System.Drawing.Size(22, 20);
            this.tool3textBox.TabIndex = 272;
            // 
            // mdes2textBox
            // 
            this.mdes2textBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.mdes2textBox.Location = new System.Drawing.Point(332, 266);
            this.mdes2textBox.Name = "mdes2textBox";
            this.mdes2textBox.Size = new System.Drawing.Size(135, 20);
            this.mdes2textBox.TabIndex = 271;
            // 
            // mdes1textBox
            // 
            this.mdes1textBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.mdes1textBox.Location = new System.Drawing.Point(332, 240);
            this.mdes1textBox.Name = "mdes1textBox";
            this.mdes1textBox.Size = new System.Drawing.Size(135, 20);
            this.mdes1textBox.TabIndex = 268;
            // 
            // tdes2textBox
            // 
            this.tdes2textBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tdes2textBox.Location = new System.Drawing.Point(163, 265);
            this.tdes2textBox.Name = "tdes2textBox";
            this.tdes2textBox.Size = new System.Drawing.Size(136, 20);
            this.tdes2textBox.TabIndex = 270;
            // 
            // tdes1textBox
            // 
            this.tdes1textBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tdes1textBox.Location = new System.Drawing.Point(163, 239);
            this.tdes1textBox.Name = "tdes1textBox";
            this.tdes1textBox.Size = new System.Drawing.Size(136, 20);
            this.tdes1textBox.TabIndex = 267;
            // 
            // tool2textBox
            // 
            this.tool2textBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tool2textBox.Location = new System.Drawing.Point(51, 265);
            this.tool2textBox.Name = "tool2textBox";
            this.tool2textBox.Size = new System.Drawing.Size(22, 20);
            this.tool2textBox.TabIndex = 269;
            // 
            // tool1textBox
            // 
            this.tool1textBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tool1textBox.Location = new System.Drawing.Point(51, 239);
            this.tool1textBox.Name = "tool1textBox";
            this.tool1textBox.Size = new System.Drawing.Size(22, 20);
            this.tool1textBox.TabIndex = 266;
            // 
            // label112
            // 
            this.label112.AutoSize = true;
            this.label112.Location = new System.Drawing.Point(339, 224);
            this.label112.Name = "label112";
            this.label112.Size = new System.Drawing.Size(112, 13);
            this.label112.TabIndex = 304;
            this.label112.Text = "Machining Description";
            // 
            // label111
            // 
            this.label111.AutoSize = true;
            this.label111.Location = new System.Drawing.Point(162, 220);
            this.label111.Name = "label111";
            this.label111.Size = new System.Drawing.Size(84, 13);
            this.label111.TabIndex = 303;
            this.label111.Text = "Tool Description";
            // 
            // label110
            // 
            this.label110.AutoSize = true;
            this.label110.Location = new System.Drawing.Point(35, 220);
            this.label110.Name = "label110";
            this.label110.Size = new System.Drawing.Size(38, 13);
            this.label110.TabIndex = 302;
            this.label110.Text = "Tool #";
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Location = new System.Drawing.Point(376, 151);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(91, 13);
            this.label66.TabIndex = 265;
            this.label66.Text = "Input current date";
            // 
            // nowbutton
            // 
            this.nowbutton.Location = new System.Drawing.Point(369, 125);
            this.nowbutton.Name = "nowbutton";
            this.nowbutton.Size = new System.Drawing.Size(42, 23);
            this.nowbutton.TabIndex = 227;
            this.nowbutton.Text = "Now";
            this.nowbutton.UseVisualStyleBackColor = true;
            this.nowbutton.Click += new System.EventHandler(nowbutton_Click);
            // 
            // opdesriptiontextBox
            // 
            this.opdesriptiontextBox.Location = new System.Drawing.Point(5, 26);
            this.opdesriptiontextBox.Name = "opdesriptiontextBox";
            this.opdesriptiontextBox.Size = new System.Drawing.Size(402, 20);
            this.opdesriptiontextBox.TabIndex = 169;
            // 
            // operationtextBox
            // 
            this.operationtextBox.Location = new System.Drawing.Point(263, 168);
            this.operationtextBox.Name = "operationtextBox";
            this.operationtextBox.Size = new System.Drawing.Size(100, 20);
            this.operationtextBox.TabIndex = 177;
            // 
            // machinetextBox
            // 
            this.machinetextBox.Location = new System.Drawing.Point(71, 168);
            this.machinetextBox.Name = "machinetextBox";
            this.machinetextBox.Size = new System.Drawing.Size(100, 20);
            this.machinetextBox.TabIndex = 176;
            // 
            // descriptiontextBox
            // 
            this.descriptiontextBox.Location = new System.Drawing.Point(71, 131);
            this.descriptiontextBox.Name = "descriptiontextBox";
            this.descriptiontextBox.Size = new System.Drawing.Size(100, 20);
            this.descriptiontextBox.TabIndex = 175;
            // 
            // label109
            // 
            this.label109.AutoSize = true;
            this.label109.Location = new System.Drawing.Point(197, 171);
            this.label109.Name = "label109";
            this.label109.Size = new System.Drawing.Size(60, 13);
            this.label109.TabIndex = 223;
            this.label109.Text = "Operation#";
            // 
            // label113
            // 
            this.label113.AutoSize = true;
            this.label113.Location = new System.Drawing.Point(14, 168);
            this.label113.Name = "label113";
            this.label113.Size = new System.Drawing.Size(48, 13);
            this.label113.TabIndex = 222;
            this.label113.Text = "Machine";
            // 
            // label114
            // 
            this.label114.AutoSize = true;
            this.label114.Location = new System.Drawing.Point(62, 8);
            this.label114.Name = "label114";
            this.label114.Size = new System.Drawing.Size(109, 13);
            this.label114.TabIndex = 221;
            this.label114.Text = "Operation Description";
            // 
            // datetextBox
            // 
            this.datetextBox.Location = new System.Drawing.Point(263, 127);
            this.datetextBox.Name = "datetextBox";
            this.datetextBox.Size = new System.Drawing.Size(100, 20);
            this.datetextBox.TabIndex = 174;
            // 
            // revisiontextBox
            // 
            this.revisiontextBox.Location = new System.Drawing.Point(263, 93);
            this.revisiontextBox.Name = "revisiontextBox";
            this.revisiontextBox.Size = new System.Drawing.Size(100, 20);
            this.revisiontextBox.TabIndex = 173;
            // 
            // parttextBox
            // 
            this.parttextBox.Location = new System.Drawing.Point(71, 93);
            this.parttextBox.Name = "parttextBox";
            this.parttextBox.Size = new System.Drawing.Size(100, 20);
            this.parttextBox.TabIndex = 172;
            // 
            // tapetextBox
            // 
            this.tapetextBox.Location = new System.Drawing.Point(263, 56);
            this.tapetextBox.Name = "tapetextBox";
            this.tapetextBox.Size = new System.Drawing.Size(100, 20);
            this.tapetextBox.TabIndex = 171;
            // 
            // customertextBox
            // 
            this.customertextBox.Location = new System.Drawing.Point(71, 56);
            this.customertextBox.Name = "customertextBox";
            this.customertextBox.Size = new System.Drawing.Size(100, 20);
            this.customertextBox.TabIndex = 170;
            // 
            // label115
            // 
            this.label115.AutoSize = true;
            this.label115.Location = new System.Drawing.Point(6, 134);
            this.label115.Name = "label115";
            this.label115.Size = new System.Drawing.Size(60, 13);
            this.label115.TabIndex = 220;
            this.label115.Text = "Description";
            // 
            // label116
            // 
            this.label116.AutoSize = true;
            this.label116.Location = new System.Drawing.Point(227, 134);
            this.label116.Name = "label116";
            this.label116.Size = new System.Drawing.Size(30, 13);
        }
    }
}
