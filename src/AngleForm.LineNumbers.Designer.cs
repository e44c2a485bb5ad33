using System;
using System.Collections.Concurrent;

using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.Serialization.Formatters.Binary;
using System.Runtime.Serialization.Formatters.Soap;

using System.IO;
using System.IO.Ports;
using System.ComponentModel;
using System.Data.OleDb;
using OpenTK;
using OpenTK.Graphics.OpenGL;
using Microsoft.VisualBasic;


namespace CNCCodeShooter3_751
{
    public partial class AngleForm : Form
    {
        /// <summary>
        /// Ends by resuming layout on every container and the form, so all controls it touches must
        /// already exist.
        /// </summary>
        void InitializeComponentPart7()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AngleForm));

            //
            // label233
            //
            this.label233.TabIndex = 196;
            this.label233.Text = "Use Open button if\r\nFile is not in Root directory";
            // 
            // label193
            // 
            this.label193.AutoSize = true;
            this.label193.Location = new System.Drawing.Point(273, 43);
            this.label193.Name = "label193";
            this.label193.Size = new System.Drawing.Size(129, 26);
            this.label193.TabIndex = 195;
            this.label193.Text = "Save files to root directory\r\nof CNCCodeShooter";
            // 
            // whometextBox
            // 
            this.whometextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.whometextBox.Location = new System.Drawing.Point(128, 286);
            this.whometextBox.Name = "whometextBox";
            this.whometextBox.Size = new System.Drawing.Size(77, 20);
            this.whometextBox.TabIndex = 194;
            this.whometextBox.Text = "G91 G28 W0.";
            this.whometextBox.WordWrap = false;
            // 
            // wlabel
            // 
            this.wlabel.AutoSize = true;
            this.wlabel.Location = new System.Drawing.Point(40, 289);
            this.wlabel.Name = "wlabel";
            this.wlabel.Size = new System.Drawing.Size(88, 13);
            this.wlabel.TabIndex = 193;
            this.wlabel.Text = "W Home position";
            // 
            // homeYtextBox
            // 
            this.homeYtextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.homeYtextBox.Location = new System.Drawing.Point(128, 258);
            this.homeYtextBox.Name = "homeYtextBox";
            this.homeYtextBox.Size = new System.Drawing.Size(77, 20);
            this.homeYtextBox.TabIndex = 192;
            this.homeYtextBox.Text = "G91 G28 Y0.";
            this.homeYtextBox.WordWrap = false;
            // 
            // label181
            // 
            this.label181.AutoSize = true;
            this.label181.Location = new System.Drawing.Point(43, 261);
            this.label181.Name = "label181";
            this.label181.Size = new System.Drawing.Size(84, 13);
            this.label181.TabIndex = 191;
            this.label181.Text = "Y Home position";
            // 
            // haswcomboBox
            // 
            this.haswcomboBox.FormattingEnabled = true;
            this.haswcomboBox.Location = new System.Drawing.Point(128, 397);
            this.haswcomboBox.Name = "haswcomboBox";
            this.haswcomboBox.Size = new System.Drawing.Size(60, 21);
            this.haswcomboBox.TabIndex = 190;
            // 
            // g98comboBox
            // 
            this.g98comboBox.FormattingEnabled = true;
            this.g98comboBox.Location = new System.Drawing.Point(128, 367);
            this.g98comboBox.Name = "g98comboBox";
            this.g98comboBox.Size = new System.Drawing.Size(60, 21);
            this.g98comboBox.TabIndex = 189;
            // 
            // stopbitscomboBox
            // 
            this.stopbitscomboBox.FormattingEnabled = true;
            this.stopbitscomboBox.Location = new System.Drawing.Point(301, 299);
            this.stopbitscomboBox.Name = "stopbitscomboBox";
            this.stopbitscomboBox.Size = new System.Drawing.Size(74, 21);
            this.stopbitscomboBox.TabIndex = 188;
            // 
            // databitscomboBox
            // 
            this.databitscomboBox.FormattingEnabled = true;
            this.databitscomboBox.Location = new System.Drawing.Point(301, 267);
            this.databitscomboBox.Name = "databitscomboBox";
            this.databitscomboBox.Size = new System.Drawing.Size(86, 21);
            this.databitscomboBox.TabIndex = 187;
            // 
            // BaudRateComboBox
            // 
            this.BaudRateComboBox.FormattingEnabled = true;
            this.BaudRateComboBox.Location = new System.Drawing.Point(301, 208);
            this.BaudRateComboBox.Name = "BaudRateComboBox";
            this.BaudRateComboBox.Size = new System.Drawing.Size(86, 21);
            this.BaudRateComboBox.TabIndex = 186;
            // 
            // paritycomboBox
            // 
            this.paritycomboBox.FormattingEnabled = true;
            this.paritycomboBox.Location = new System.Drawing.Point(301, 236);
            this.paritycomboBox.Name = "paritycomboBox";
            this.paritycomboBox.Size = new System.Drawing.Size(86, 21);
            this.paritycomboBox.TabIndex = 185;
            // 
            // handshakecomboBox
            // 
            this.handshakecomboBox.FormattingEnabled = true;
            this.handshakecomboBox.Location = new System.Drawing.Point(301, 331);
            this.handshakecomboBox.Name = "handshakecomboBox";
            this.handshakecomboBox.Size = new System.Drawing.Size(86, 21);
            this.handshakecomboBox.TabIndex = 184;
            // 
            // label218
            // 
            this.label218.AutoSize = true;
            this.label218.Location = new System.Drawing.Point(46, 317);
            this.label218.Name = "label218";
            this.label218.Size = new System.Drawing.Size(82, 13);
            this.label218.TabIndex = 183;
            this.label218.Text = "Z home position";
            // 
            // zhometextBox
            // 
            this.zhometextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.zhometextBox.Location = new System.Drawing.Point(128, 314);
            this.zhometextBox.Name = "zhometextBox";
            this.zhometextBox.Size = new System.Drawing.Size(77, 20);
            this.zhometextBox.TabIndex = 182;
            this.zhometextBox.Text = "G91 G28 Z0.";
            this.zhometextBox.WordWrap = false;
            // 
            // eorftextBox
            // 
            this.eorftextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.eorftextBox.Location = new System.Drawing.Point(301, 366);
            this.eorftextBox.Name = "eorftextBox";
            this.eorftextBox.Size = new System.Drawing.Size(36, 20);
            this.eorftextBox.TabIndex = 181;
            this.eorftextBox.Text = "F";
            // 
            // label210
            // 
            this.label210.AutoSize = true;
            this.label210.Location = new System.Drawing.Point(95, 370);
            this.label210.Name = "label210";
            this.label210.Size = new System.Drawing.Size(27, 13);
            this.label210.TabIndex = 180;
            this.label210.Text = "G98";
            // 
            // label185
            // 
            this.label185.AutoSize = true;
            this.label185.Location = new System.Drawing.Point(259, 369);
            this.label185.Name = "label185";
            this.label185.Size = new System.Drawing.Size(35, 13);
            this.label185.TabIndex = 179;
            this.label185.Text = "E or F";
            // 
            // machinelabel
            // 
            this.machinelabel.AutoSize = true;
            this.machinelabel.Location = new System.Drawing.Point(18, 3);
            this.machinelabel.Name = "machinelabel";
            this.machinelabel.Size = new System.Drawing.Size(67, 13);
            this.machinelabel.TabIndex = 178;
            this.machinelabel.Text = "Machine File";
            // 
            // button113
            // 
            this.button113.Location = new System.Drawing.Point(272, 142);
            this.button113.Name = "button113";
            this.button113.Size = new System.Drawing.Size(114, 23);
            this.button113.TabIndex = 177;
            this.button113.Text = "Open machine file";
            this.button113.UseVisualStyleBackColor = true;
            this.button113.Click += new System.EventHandler(this.button113_Click_1);
            // 
            // label182
            // 
            this.label182.AutoSize = true;
            this.label182.Location = new System.Drawing.Point(231, 338);
            this.label182.Name = "label182";
            this.label182.Size = new System.Drawing.Size(64, 13);
            this.label182.TabIndex = 176;
            this.label182.Text = "Flow control";
            // 
            // button114
            // 
            this.button114.Location = new System.Drawing.Point(272, 72);
            this.button114.Name = "button114";
            this.button114.Size = new System.Drawing.Size(103, 23);
            this.button114.TabIndex = 175;
            this.button114.Text = "Save New File";
            this.button114.UseVisualStyleBackColor = true;
            this.button114.Click += new System.EventHandler(this.button114_Click_1);
            // 
            // label184
            // 
            this.label184.AutoSize = true;
            this.label184.Location = new System.Drawing.Point(72, 209);
            this.label184.Name = "label184";
            this.label184.Size = new System.Drawing.Size(52, 13);
            this.label184.TabIndex = 174;
            this.label184.Text = "Workshift";
            // 
            // label186
            // 
            this.label186.AutoSize = true;
            this.label186.Location = new System.Drawing.Point(45, 235);
            this.label186.Name = "label186";
            this.label186.Size = new System.Drawing.Size(85, 13);
            this.label186.TabIndex = 173;
            this.label186.Text = "X Home Position";
            // 
            // label187
            // 
            this.label187.AutoSize = true;
            this.label187.Location = new System.Drawing.Point(52, 399);
            this.label187.Name = "label187";
            this.label187.Size = new System.Drawing.Size(62, 13);
            this.label187.TabIndex = 172;
            this.label187.Text = "Has W Axis";
            // 
            // label188
            // 
            this.label188.AutoSize = true;
            this.label188.Location = new System.Drawing.Point(243, 395);
            this.label188.Name = "label188";
            this.label188.Size = new System.Drawing.Size(53, 13);
            this.label188.TabIndex = 171;
            this.label188.Text = "End code";
            // 
            // label189
            // 
            this.label189.AutoSize = true;
            this.label189.Location = new System.Drawing.Point(237, 211);
            this.label189.Name = "label189";
            this.label189.Size = new System.Drawing.Size(58, 13);
            this.label189.TabIndex = 170;
            this.label189.Text = "Baud Rate";
            // 
            // label190
            // 
            this.label190.AutoSize = true;
            this.label190.Location = new System.Drawing.Point(250, 240);
            this.label190.Name = "label190";
            this.label190.Size = new System.Drawing.Size(33, 13);
            this.label190.TabIndex = 169;
            this.label190.Text = "Parity";
            // 
            // label191
            // 
            this.label191.AutoSize = true;
            this.label191.Location = new System.Drawing.Point(247, 270);
            this.label191.Name = "label191";
            this.label191.Size = new System.Drawing.Size(49, 13);
            this.label191.TabIndex = 168;
            this.label191.Text = "Data bits";
            // 
            // label192
            // 
            this.label192.AutoSize = true;
            this.label192.Location = new System.Drawing.Point(247, 302);
            this.label192.Name = "label192";
            this.label192.Size = new System.Drawing.Size(48, 13);
            this.label192.TabIndex = 167;
            this.label192.Text = "Stop bits";
            // 
            // endcodetextBox
            // 
            this.endcodetextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.endcodetextBox.Location = new System.Drawing.Point(301, 392);
            this.endcodetextBox.Name = "endcodetextBox";
            this.endcodetextBox.Size = new System.Drawing.Size(56, 20);
            this.endcodetextBox.TabIndex = 165;
            this.endcodetextBox.Text = "M30";
            // 
            // homepositiontextBox
            // 
            this.homepositiontextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.homepositiontextBox.Location = new System.Drawing.Point(128, 233);
            this.homepositiontextBox.Name = "homepositiontextBox";
            this.homepositiontextBox.Size = new System.Drawing.Size(77, 20);
            this.homepositiontextBox.TabIndex = 164;
            this.homepositiontextBox.Text = "G91 G28 X0.";
            this.homepositiontextBox.WordWrap = false;
            // 
            // workshifttextBox
            // 
            this.workshifttextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.workshifttextBox.Location = new System.Drawing.Point(128, 206);
            this.workshifttextBox.Name = "workshifttextBox";
            this.workshifttextBox.Size = new System.Drawing.Size(77, 20);
            this.workshifttextBox.TabIndex = 163;
            this.workshifttextBox.Text = "G54";
            // 
            // textBox21
            // 
            this.textBox21.Location = new System.Drawing.Point(382, 482);
            this.textBox21.Multiline = true;
            this.textBox21.Name = "textBox21";
            this.textBox21.Size = new System.Drawing.Size(49, 32);
            this.textBox21.TabIndex = 166;
            this.textBox21.Visible = false;
            // 
            // tabPage20
            // 
            this.tabPage20.BackColor = System.Drawing.Color.Gainsboro;
            this.tabPage20.Controls.Add(this.panel6);
            this.tabPage20.Location = new System.Drawing.Point(4, 22);
            this.tabPage20.Name = "tabPage20";
            this.tabPage20.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage20.Size = new System.Drawing.Size(482, 677);
            this.tabPage20.TabIndex = 6;
            this.tabPage20.Text = "Line #'s";
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel6.Controls.Add(this.label205);
            this.panel6.Controls.Add(this.textBox19);
            this.panel6.Controls.Add(this.button115);
            this.panel6.Controls.Add(this.NtextBox);
            this.panel6.Controls.Add(this.label238);
            this.panel6.Controls.Add(this.label58);
            this.panel6.Controls.Add(this.button65);
            this.panel6.Controls.Add(this.label69);
            this.panel6.Controls.Add(this.groupBox18);
            this.panel6.Controls.Add(this.spacesbutton);
            this.panel6.Controls.Add(this.button64);
            this.panel6.Controls.Add(this.incrementtextBox);
            this.panel6.Controls.Add(this.textBox20);
            this.panel6.Controls.Add(this.label83);
            this.panel6.Controls.Add(this.button63);
            this.panel6.Controls.Add(this.button49);
            this.panel6.Controls.Add(this.label84);
            this.panel6.Controls.Add(this.surfacespeedtextBox);
            this.panel6.Controls.Add(this.label86);
            this.panel6.Controls.Add(this.label174);
            this.panel6.Controls.Add(this.button52);
            this.panel6.Controls.Add(this.button74);
            this.panel6.Controls.Add(this.button46);
            this.panel6.Controls.Add(this.label204);
            this.panel6.Controls.Add(this.button53);
            this.panel6.Controls.Add(this.button73);
            this.panel6.Controls.Add(this.button66);
            this.panel6.Controls.Add(this.button72);
            this.panel6.Controls.Add(this.button67);
            this.panel6.Controls.Add(this.calculaterpmtextBox);
            this.panel6.Controls.Add(this.label203);
            this.panel6.Controls.Add(this.button71);
            this.panel6.Controls.Add(this.button68);
            this.panel6.Controls.Add(this.button70);
            this.panel6.Controls.Add(this.button69);
            this.panel6.Location = new System.Drawing.Point(3, 3);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(483, 471);
            this.panel6.TabIndex = 39;
            // 
            // label205
            // 
            this.label205.AutoSize = true;
            this.label205.Location = new System.Drawing.Point(342, 420);
            this.label205.Name = "label205";
            this.label205.Size = new System.Drawing.Size(29, 13);
            this.label205.TabIndex = 83;
            this.label205.Text = "Rpm";
            // 
            // textBox19
            // 
            this.textBox19.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox19.Location = new System.Drawing.Point(71, 257);
            this.textBox19.Margin = new System.Windows.Forms.Padding(2);
            this.textBox19.Multiline = true;
            this.textBox19.Name = "textBox19";
            this.textBox19.Size = new System.Drawing.Size(345, 87);
            this.textBox19.TabIndex = 100;
            this.textBox19.Text = resources.GetString("textBox19.Text");
            this.textBox19.WordWrap = false;
            // 
            // button115
            // 
            this.button115.Location = new System.Drawing.Point(16, 9);
            this.button115.Name = "button115";
            this.button115.Size = new System.Drawing.Size(22, 23);
            this.button115.TabIndex = 97;
            this.button115.Text = "1";
            this.button115.UseVisualStyleBackColor = true;
            this.button115.Click += new System.EventHandler(this.button115_Click);
            // 
            // NtextBox
            // 
            this.NtextBox.AllowDrop = true;
            this.NtextBox.Location = new System.Drawing.Point(118, 77);
            this.NtextBox.Name = "NtextBox";
            this.NtextBox.Size = new System.Drawing.Size(58, 20);
            this.NtextBox.TabIndex = 62;
            this.NtextBox.Text = "10";
            // 
            // label238
            // 
            this.label238.AutoSize = true;
            this.label238.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label238.Location = new System.Drawing.Point(111, 231);
            this.label238.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label238.Name = "label238";
            this.label238.Size = new System.Drawing.Size(195, 17);
            this.label238.TabIndex = 99;
            this.label238.Text = "Approximate  Surface Speeds";
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(40, 79);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(69, 13);
            this.label58.TabIndex = 63;
            this.label58.Text = "Start Number";
            // 
            // button65
            // 
            this.button65.Location = new System.Drawing.Point(71, 128);
            this.button65.Name = "button65";
            this.button65.Size = new System.Drawing.Size(153, 23);
            this.button65.TabIndex = 96;
            this.button65.Text = "Set Start=1 Increment=1";
            this.button65.UseVisualStyleBackColor = true;
            this.button65.Click += new System.EventHandler(this.button65_Click);
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Location = new System.Drawing.Point(18, 55);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(205, 13);
            this.label69.TabIndex = 64;
            this.label69.Text = "First Block will be 10 unless changed here";
            this.label69.Click += new System.EventHandler(this.label69_Click);
            // 
            // groupBox18
            // 
            this.groupBox18.Controls.Add(this.findsurfacespeedradioButton);
            this.groupBox18.Controls.Add(this.findrpmradioButton);
            this.groupBox18.Location = new System.Drawing.Point(162, 356);
            this.groupBox18.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox18.Size = new System.Drawing.Size(110, 53);
            this.groupBox18.TabIndex = 98;
            this.groupBox18.TabStop = false;
            // 
            // findsurfacespeedradioButton
            // 
            this.findsurfacespeedradioButton.AutoSize = true;
            this.findsurfacespeedradioButton.Location = new System.Drawing.Point(2, 34);
            this.findsurfacespeedradioButton.Margin = new System.Windows.Forms.Padding(2);
            this.findsurfacespeedradioButton.Name = "findsurfacespeedradioButton";
            this.findsurfacespeedradioButton.Size = new System.Drawing.Size(104, 17);
            this.findsurfacespeedradioButton.TabIndex = 1;
            this.findsurfacespeedradioButton.TabStop = true;
            this.findsurfacespeedradioButton.Text = "Surface Footage";
            this.findsurfacespeedradioButton.UseVisualStyleBackColor = true;
            this.findsurfacespeedradioButton.CheckedChanged += new System.EventHandler(this.findsurfacespeedradioButton_CheckedChanged);
            // 
            // findrpmradioButton
            // 
            this.findrpmradioButton.AutoSize = true;
            this.findrpmradioButton.Location = new System.Drawing.Point(4, 14);
            this.findrpmradioButton.Margin = new System.Windows.Forms.Padding(2);
            this.findrpmradioButton.Name = "findrpmradioButton";
            this.findrpmradioButton.Size = new System.Drawing.Size(72, 17);
            this.findrpmradioButton.TabIndex = 0;
            this.findrpmradioButton.TabStop = true;
            this.findrpmradioButton.Text = "Find RPM";
            this.findrpmradioButton.UseVisualStyleBackColor = true;
            this.findrpmradioButton.CheckedChanged += new System.EventHandler(this.findrpmradioButton_CheckedChanged);
            // 
            // spacesbutton
            // 
            this.spacesbutton.Location = new System.Drawing.Point(358, 178);
            this.spacesbutton.Name = "spacesbutton";
            this.spacesbutton.Size = new System.Drawing.Size(110, 23);
            this.spacesbutton.TabIndex = 65;
            this.spacesbutton.Text = "Remove Spaces";
            this.spacesbutton.UseVisualStyleBackColor = true;
            this.spacesbutton.Click += new System.EventHandler(this.spacesbutton_Click);
            // 
            // button64
            // 
            this.button64.Location = new System.Drawing.Point(5, 157);
            this.button64.Name = "button64";
            this.button64.Size = new System.Drawing.Size(153, 23);
            this.button64.TabIndex = 95;
            this.button64.Text = "Set Start=10 Increment=5";
            this.button64.UseVisualStyleBackColor = true;
            this.button64.Click += new System.EventHandler(this.button64_Click);
            // 
            // incrementtextBox
            // 
            this.incrementtextBox.Location = new System.Drawing.Point(118, 101);
            this.incrementtextBox.Name = "incrementtextBox";
            this.incrementtextBox.Size = new System.Drawing.Size(58, 20);
            this.incrementtextBox.TabIndex = 68;
            this.incrementtextBox.Text = "1";
            this.incrementtextBox.TextChanged += new System.EventHandler(this.incrementtextBox_TextChanged);
            // 
            // textBox20
            // 
            this.textBox20.Location = new System.Drawing.Point(37, 440);
            this.textBox20.Name = "textBox20";
            this.textBox20.Size = new System.Drawing.Size(68, 20);
            this.textBox20.TabIndex = 77;
            // 
            // label83
            // 
            this.label83.AutoSize = true;
            this.label83.Location = new System.Drawing.Point(21, 103);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(93, 13);
            this.label83.TabIndex = 69;
            this.label83.Text = "Increment Amount";
            // 
            // button63
            // 
            this.button63.Location = new System.Drawing.Point(163, 157);
            this.button63.Name = "button63";
            this.button63.Size = new System.Drawing.Size(153, 23);
            this.button63.TabIndex = 94;
            this.button63.Text = "Set Start=10  Increment=10";
            this.button63.UseVisualStyleBackColor = true;
            this.button63.Click += new System.EventHandler(this.button63_Click);
            // 
            // button49
            // 
            this.button49.Location = new System.Drawing.Point(241, 78);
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
            this.label84.Location = new System.Drawing.Point(254, 56);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(227, 13);
            this.label84.TabIndex = 71;
            this.label84.Text = "Renumber will start with the number in this box.";
            // 
            // surfacespeedtextBox
            // 
            this.surfacespeedtextBox.Location = new System.Drawing.Point(137, 440);
            this.surfacespeedtextBox.Name = "surfacespeedtextBox";
            this.surfacespeedtextBox.Size = new System.Drawing.Size(57, 20);
            this.surfacespeedtextBox.TabIndex = 79;
            // 
            // label86
            // 
            this.label86.AutoSize = true;
            this.label86.Location = new System.Drawing.Point(323, 204);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(152, 13);
            this.label86.TabIndex = 73;
            this.label86.Text = "Remove all spaces in program.";
            // 
            // label174
            // 
            this.label174.AutoSize = true;
            this.label174.Location = new System.Drawing.Point(21, 35);
            this.label174.Name = "label174";
            this.label174.Size = new System.Drawing.Size(454, 13);
            this.label174.TabIndex = 93;
            this.label174.Text = "Set Start Box in one hundred increments.  ( You can change these when you start a" +
    " new Tool )";
            // 
            // button52
            // 
            this.button52.Location = new System.Drawing.Point(335, 75);
            this.button52.Name = "button52";
            this.button52.Size = new System.Drawing.Size(134, 23);
            this.button52.TabIndex = 80;
            this.button52.Text = "Remove Line  Numbers";
            this.button52.UseVisualStyleBackColor = true;
            this.button52.Click += new System.EventHandler(this.button52_Click);
            // 
            // button74
            // 
            this.button74.Location = new System.Drawing.Point(423, 9);
            this.button74.Name = "button74";
            this.button74.Size = new System.Drawing.Size(42, 23);
            this.button74.TabIndex = 92;
            this.button74.Text = "900";
            this.button74.UseVisualStyleBackColor = true;
            this.button74.Click += new System.EventHandler(this.button74_Click);
            // 
            // button46
            // 
            this.button46.Location = new System.Drawing.Point(212, 431);
            this.button46.Name = "button46";
            this.button46.Size = new System.Drawing.Size(94, 31);
            this.button46.TabIndex = 72;
            this.button46.Text = "Calculate Rpm";
            this.button46.UseVisualStyleBackColor = true;
            this.button46.Click += new System.EventHandler(this.button46_Click);
            // 
            // label204
            // 
            this.label204.AutoSize = true;
            this.label204.Location = new System.Drawing.Point(34, 424);
            this.label204.Name = "label204";
            this.label204.Size = new System.Drawing.Size(73, 13);
            this.label204.TabIndex = 75;
            this.label204.Text = "Tool Diameter";
            // 
            // button53
            // 
            this.button53.Location = new System.Drawing.Point(362, 106);
            this.button53.Name = "button53";
            this.button53.Size = new System.Drawing.Size(106, 23);
            this.button53.TabIndex = 81;
            this.button53.Text = "Add Line Numbers";
            this.button53.UseVisualStyleBackColor = true;
            this.button53.Click += new System.EventHandler(this.button53_Click);
            // 
            // button73
            // 
            this.button73.Location = new System.Drawing.Point(326, 9);
            this.button73.Name = "button73";
            this.button73.Size = new System.Drawing.Size(42, 23);
            this.button73.TabIndex = 91;
            this.button73.Text = "700";
            this.button73.UseVisualStyleBackColor = true;
            this.button73.Click += new System.EventHandler(this.button73_Click);
            // 
            // button66
            // 
            this.button66.Location = new System.Drawing.Point(46, 9);
            this.button66.Name = "button66";
            this.button66.Size = new System.Drawing.Size(42, 23);
            this.button66.TabIndex = 84;
            this.button66.Text = "100";
            this.button66.UseVisualStyleBackColor = true;
            this.button66.Click += new System.EventHandler(this.button66_Click);
            // 
            // button72
            // 
            this.button72.Location = new System.Drawing.Point(374, 9);
            this.button72.Name = "button72";
            this.button72.Size = new System.Drawing.Size(42, 23);
            this.button72.TabIndex = 90;
            this.button72.Text = "800";
            this.button72.UseVisualStyleBackColor = true;
            this.button72.Click += new System.EventHandler(this.button72_Click);
            // 
            // button67
            // 
            this.button67.Location = new System.Drawing.Point(93, 9);
            this.button67.Name = "button67";
            this.button67.Size = new System.Drawing.Size(42, 23);
            this.button67.TabIndex = 85;
            this.button67.Text = "200";
            this.button67.UseVisualStyleBackColor = true;
            this.button67.Click += new System.EventHandler(this.button67_Click);
            // 
            // calculaterpmtextBox
            // 
            this.calculaterpmtextBox.Location = new System.Drawing.Point(317, 436);
            this.calculaterpmtextBox.Name = "calculaterpmtextBox";
            this.calculaterpmtextBox.Size = new System.Drawing.Size(73, 20);
            this.calculaterpmtextBox.TabIndex = 82;
            // 
            // label203
            // 
            this.label203.AutoSize = true;
            this.label203.Location = new System.Drawing.Point(130, 424);
            this.label203.Name = "label203";
            this.label203.Size = new System.Drawing.Size(76, 13);
            this.label203.TabIndex = 74;
            this.label203.Text = "Surface speed";
            // 
            // button71
            // 
            this.button71.Location = new System.Drawing.Point(278, 9);
            this.button71.Name = "button71";
            this.button71.Size = new System.Drawing.Size(42, 23);
            this.button71.TabIndex = 89;
            this.button71.Text = "600";
            this.button71.UseVisualStyleBackColor = true;
            this.button71.Click += new System.EventHandler(this.button71_Click);
            // 
            // button68
            // 
            this.button68.Location = new System.Drawing.Point(134, 9);
            this.button68.Name = "button68";
            this.button68.Size = new System.Drawing.Size(42, 23);
            this.button68.TabIndex = 86;
            this.button68.Text = "300";
            this.button68.UseVisualStyleBackColor = true;
            this.button68.Click += new System.EventHandler(this.button68_Click);
            // 
            // button70
            // 
            this.button70.Location = new System.Drawing.Point(230, 9);
            this.button70.Name = "button70";
            this.button70.Size = new System.Drawing.Size(42, 23);
            this.button70.TabIndex = 88;
            this.button70.Text = "500";
            this.button70.UseVisualStyleBackColor = true;
            this.button70.Click += new System.EventHandler(this.button70_Click);
            // 
            // button69
            // 
            this.button69.Location = new System.Drawing.Point(182, 9);
            this.button69.Name = "button69";
            this.button69.Size = new System.Drawing.Size(42, 23);
            this.button69.TabIndex = 87;
            this.button69.Text = "400";
            this.button69.UseVisualStyleBackColor = true;
            this.button69.Click += new System.EventHandler(this.button69_Click);
            // 
            // label240
            // 
            this.label240.AutoSize = true;
            this.label240.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label240.Location = new System.Drawing.Point(356, 52);
            this.label240.Name = "label240";
            this.label240.Size = new System.Drawing.Size(49, 16);
            this.label240.TabIndex = 73;
            this.label240.Text = "pattern";
            this.label240.Visible = false;
            // 
            // panel1
            // 
            this.panel1.AutoSize = true;
            this.panel1.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.panel1.Controls.Add(this.label244);
            this.panel1.Controls.Add(this.groupBox27);
            this.panel1.Controls.Add(this.groupBox28);
            this.panel1.Controls.Add(this.button86);
            this.panel1.Controls.Add(this.button147);
            this.panel1.Controls.Add(this.textBox45);
            this.panel1.Controls.Add(this.textBox44);
            this.panel1.Location = new System.Drawing.Point(24, 242);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(284, 462);
            this.panel1.TabIndex = 74;
            this.panel1.Visible = false;
            // 
            // label244
            // 
            this.label244.AutoSize = true;
            this.label244.Location = new System.Drawing.Point(96, 10);
            this.label244.Name = "label244";
            this.label244.Size = new System.Drawing.Size(173, 13);
            this.label244.TabIndex = 7;
            this.label244.Text = "Add or Subtract from Code Textbox";
            // 
            // groupBox27
            // 
            this.groupBox27.Controls.Add(this.radioButton16);
            this.groupBox27.Controls.Add(this.subtractradioButton);
            this.groupBox27.Controls.Add(this.addradioButton);
            this.groupBox27.Location = new System.Drawing.Point(8, 39);
            this.groupBox27.Name = "groupBox27";
            this.groupBox27.Size = new System.Drawing.Size(104, 76);
            this.groupBox27.TabIndex = 5;
            this.groupBox27.TabStop = false;
            // 
            // radioButton16
            // 
            this.radioButton16.AutoSize = true;
            this.radioButton16.Location = new System.Drawing.Point(7, 53);
            this.radioButton16.Name = "radioButton16";
            this.radioButton16.Size = new System.Drawing.Size(51, 17);
            this.radioButton16.TabIndex = 3;
            this.radioButton16.TabStop = true;
            this.radioButton16.Text = "Mirror";
            this.radioButton16.UseVisualStyleBackColor = true;
            this.radioButton16.CheckedChanged += new System.EventHandler(this.radioButton16_CheckedChanged);
            // 
            // subtractradioButton
            // 
            this.subtractradioButton.AutoSize = true;
            this.subtractradioButton.Location = new System.Drawing.Point(7, 34);
            this.subtractradioButton.Name = "subtractradioButton";
            this.subtractradioButton.Size = new System.Drawing.Size(65, 17);
            this.subtractradioButton.TabIndex = 1;
            this.subtractradioButton.TabStop = true;
            this.subtractradioButton.Text = "Subtract";
            this.subtractradioButton.UseVisualStyleBackColor = true;
            this.subtractradioButton.CheckedChanged += new System.EventHandler(this.subtractradioButton_CheckedChanged);
            // 
            // addradioButton
            // 
            this.addradioButton.AutoSize = true;
            this.addradioButton.Location = new System.Drawing.Point(7, 15);
            this.addradioButton.Name = "addradioButton";
            this.addradioButton.Size = new System.Drawing.Size(44, 17);
            this.addradioButton.TabIndex = 0;
            this.addradioButton.TabStop = true;
            this.addradioButton.Text = "Add";
            this.addradioButton.UseVisualStyleBackColor = true;
            this.addradioButton.CheckedChanged += new System.EventHandler(this.addradioButton_CheckedChanged);
            // 
            // groupBox28
            // 
            this.groupBox28.Controls.Add(this.radioButton17);
            this.groupBox28.Controls.Add(this.ZradioButton);
            this.groupBox28.Controls.Add(this.xradioButton);
            this.groupBox28.Location = new System.Drawing.Point(118, 42);
            this.groupBox28.Name = "groupBox28";
            this.groupBox28.Size = new System.Drawing.Size(47, 74);
            this.groupBox28.TabIndex = 4;
            this.groupBox28.TabStop = false;
            // 
            // radioButton17
            // 
            this.radioButton17.AutoSize = true;
            this.radioButton17.Location = new System.Drawing.Point(6, 33);
            this.radioButton17.Name = "radioButton17";
            this.radioButton17.Size = new System.Drawing.Size(32, 17);
            this.radioButton17.TabIndex = 2;
            this.radioButton17.TabStop = true;
            this.radioButton17.Text = "Y";
            this.radioButton17.UseVisualStyleBackColor = true;
            this.radioButton17.CheckedChanged += new System.EventHandler(this.radioButton17_CheckedChanged);
            // 
            // ZradioButton
            // 
            this.ZradioButton.AutoSize = true;
            this.ZradioButton.Location = new System.Drawing.Point(6, 51);
            this.ZradioButton.Name = "ZradioButton";
            this.ZradioButton.Size = new System.Drawing.Size(32, 17);
            this.ZradioButton.TabIndex = 1;
            this.ZradioButton.TabStop = true;
            this.ZradioButton.Text = "Z";
            this.ZradioButton.UseVisualStyleBackColor = true;
            this.ZradioButton.CheckedChanged += new System.EventHandler(this.ZradioButton_CheckedChanged);
            // 
            // xradioButton
            // 
            this.xradioButton.AutoSize = true;
            this.xradioButton.Location = new System.Drawing.Point(6, 13);
            this.xradioButton.Name = "xradioButton";
            this.xradioButton.Size = new System.Drawing.Size(32, 17);
            this.xradioButton.TabIndex = 0;
            this.xradioButton.TabStop = true;
            this.xradioButton.Text = "X";
            this.xradioButton.UseVisualStyleBackColor = true;
            this.xradioButton.CheckedChanged += new System.EventHandler(this.xradioButton_CheckedChanged);
            // 
            // button86
            // 
            this.button86.Location = new System.Drawing.Point(194, 78);
            this.button86.Name = "button86";
            this.button86.Size = new System.Drawing.Size(52, 23);
            this.button86.TabIndex = 3;
            this.button86.Text = "Close";
            this.button86.UseVisualStyleBackColor = true;
            this.button86.Click += new System.EventHandler(this.button86_Click);
            // 
            // button147
            // 
            this.button147.Location = new System.Drawing.Point(178, 39);
            this.button147.Name = "button147";
            this.button147.Size = new System.Drawing.Size(99, 23);
            this.button147.TabIndex = 2;
            this.button147.Text = "X Z Add Subtract";
            this.button147.UseVisualStyleBackColor = true;
            this.button147.Click += new System.EventHandler(this.button147_Click);
            // 
            // textBox45
            // 
            this.textBox45.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox45.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.textBox45.Location = new System.Drawing.Point(0, 122);
            this.textBox45.Multiline = true;
            this.textBox45.Name = "textBox45";
            this.textBox45.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox45.Size = new System.Drawing.Size(284, 340);
            this.textBox45.TabIndex = 1;
            // 
            // textBox44
            // 
            this.textBox44.Location = new System.Drawing.Point(8, 7);
            this.textBox44.Name = "textBox44";
            this.textBox44.Size = new System.Drawing.Size(65, 20);
            this.textBox44.TabIndex = 0;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.textBox42);
            this.panel7.Controls.Add(this.label245);
            this.panel7.Controls.Add(this.button89);
            this.panel7.Controls.Add(this.worklabel);
            this.panel7.Controls.Add(this.label246);
            this.panel7.Controls.Add(this.label247);
            this.panel7.Controls.Add(this.label248);
            this.panel7.Controls.Add(this.label249);
            this.panel7.Controls.Add(this.label250);
            this.panel7.Controls.Add(this.textBox43);
            this.panel7.Controls.Add(this.textBox46);
            this.panel7.Controls.Add(this.textBox47);
            this.panel7.Controls.Add(this.textBox48);
            this.panel7.Controls.Add(this.textBox49);
            this.panel7.Location = new System.Drawing.Point(492, 269);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(123, 193);
            this.panel7.TabIndex = 124;
            this.panel7.Visible = false;
            // 
            // textBox42
            // 
            this.textBox42.Location = new System.Drawing.Point(55, 31);
            this.textBox42.Name = "textBox42";
            this.textBox42.Size = new System.Drawing.Size(52, 20);
            this.textBox42.TabIndex = 13;
            this.textBox42.Text = "0";
            // 
            // label245
            // 
            this.label245.AutoSize = true;
            this.label245.Location = new System.Drawing.Point(9, 36);
            this.label245.Name = "label245";
            this.label245.Size = new System.Drawing.Size(40, 13);
            this.label245.TabIndex = 12;
            this.label245.Text = "G54  X";
            // 
            // button89
            // 
            this.button89.BackColor = System.Drawing.Color.Firebrick;
            this.button89.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button89.Location = new System.Drawing.Point(98, 3);
            this.button89.Name = "button89";
            this.button89.Size = new System.Drawing.Size(22, 23);
            this.button89.TabIndex = 11;
            this.button89.Text = "X";
            this.button89.UseVisualStyleBackColor = false;
            this.button89.Click += new System.EventHandler(this.button89_Click);
            // 
            // worklabel
            // 
            this.worklabel.AutoSize = true;
            this.worklabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.worklabel.Location = new System.Drawing.Point(3, 7);
            this.worklabel.Name = "worklabel";
            this.worklabel.Size = new System.Drawing.Size(63, 16);
            this.worklabel.TabIndex = 10;
            this.worklabel.Text = "Workshift";
            // 
            // label246
            // 
            this.label246.AutoSize = true;
            this.label246.Location = new System.Drawing.Point(9, 166);
            this.label246.Name = "label246";
            this.label246.Size = new System.Drawing.Size(40, 13);
            this.label246.TabIndex = 9;
            this.label246.Text = "G59  X";
            // 
            // label247
            // 
            this.label247.AutoSize = true;
            this.label247.Location = new System.Drawing.Point(9, 140);
            this.label247.Name = "label247";
            this.label247.Size = new System.Drawing.Size(40, 13);
            this.label247.TabIndex = 8;
            this.label247.Text = "G58  X";
            // 
            // label248
            // 
            this.label248.AutoSize = true;
            this.label248.Location = new System.Drawing.Point(9, 112);
            this.label248.Name = "label248";
            this.label248.Size = new System.Drawing.Size(40, 13);
            this.label248.TabIndex = 7;
            this.label248.Text = "G57  X";
            // 
            // label249
            // 
            this.label249.AutoSize = true;
            this.label249.Location = new System.Drawing.Point(9, 86);
            this.label249.Name = "label249";
            this.label249.Size = new System.Drawing.Size(40, 13);
            this.label249.TabIndex = 6;
            this.label249.Text = "G56  X";
            // 
            // label250
            // 
            this.label250.AutoSize = true;
            this.label250.Location = new System.Drawing.Point(9, 60);
            this.label250.Name = "label250";
            this.label250.Size = new System.Drawing.Size(40, 13);
            this.label250.TabIndex = 5;
            this.label250.Text = "G55  X";
            // 
            // textBox43
            // 
            this.textBox43.Location = new System.Drawing.Point(55, 163);
            this.textBox43.Name = "textBox43";
            this.textBox43.Size = new System.Drawing.Size(52, 20);
            this.textBox43.TabIndex = 4;
            this.textBox43.Text = "0";
            // 
            // textBox46
            // 
            this.textBox46.Location = new System.Drawing.Point(55, 137);
            this.textBox46.Name = "textBox46";
            this.textBox46.Size = new System.Drawing.Size(52, 20);
            this.textBox46.TabIndex = 3;
            this.textBox46.Text = "0";
            // 
            // textBox47
            // 
            this.textBox47.Location = new System.Drawing.Point(55, 110);
            this.textBox47.Name = "textBox47";
            this.textBox47.Size = new System.Drawing.Size(52, 20);
            this.textBox47.TabIndex = 2;
            this.textBox47.Text = "0";
            // 
            // textBox48
            // 
            this.textBox48.Location = new System.Drawing.Point(55, 83);
            this.textBox48.Name = "textBox48";
            this.textBox48.Size = new System.Drawing.Size(52, 20);
            this.textBox48.TabIndex = 1;
            this.textBox48.Text = "0";
            // 
            // textBox49
            // 
            this.textBox49.Location = new System.Drawing.Point(55, 57);
            this.textBox49.Name = "textBox49";
            this.textBox49.Size = new System.Drawing.Size(52, 20);
            this.textBox49.TabIndex = 0;
            this.textBox49.Text = "0";
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // dxffilelabel
            // 
            this.dxffilelabel.AutoSize = true;
            this.dxffilelabel.Location = new System.Drawing.Point(6, 100);
            this.dxffilelabel.Name = "dxffilelabel";
            this.dxffilelabel.Size = new System.Drawing.Size(23, 13);
            this.dxffilelabel.TabIndex = 11;
            this.dxffilelabel.Text = "File";
            // 
            // AngleForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.ClientSize = new System.Drawing.Size(1107, 730);
            this.Controls.Add(this.panel7);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label240);
            this.Controls.Add(this.findpanel);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.filelabel);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.anglecodetextBox);
            this.Controls.Add(this.isclosedtextBox);
            this.DoubleBuffered = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "AngleForm";
            this.Text = "CNC CodeShooter Mill Pro";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AngleForm_FormClosing);
            this.Load += new System.EventHandler(this.AngleForm_Load);
            this.SizeChanged += new System.EventHandler(this.AngleForm_SizeChanged);
            this.contextMenuStrip1.ResumeLayout(false);
            this.contextMenuStrip2.ResumeLayout(false);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.findpanel.ResumeLayout(false);
            this.findpanel.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.groupBox35.ResumeLayout(false);
            this.groupBox35.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabControl2.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.tabControl5.ResumeLayout(false);
            this.tabPage26.ResumeLayout(false);
            this.tabPage26.PerformLayout();
            this.groupBox19.ResumeLayout(false);
            this.groupBox19.PerformLayout();
            this.tabPage27.ResumeLayout(false);
            this.tabPage27.PerformLayout();
            this.groupBox22.ResumeLayout(false);
            this.groupBox22.PerformLayout();
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            this.groupBox20.ResumeLayout(false);
            this.groupBox20.PerformLayout();
            this.tabPage8.ResumeLayout(false);
            this.tabControl4.ResumeLayout(false);
            this.tabPage21.ResumeLayout(false);
            this.tabPage21.PerformLayout();
            this.groupBox21.ResumeLayout(false);
            this.groupBox21.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox17.ResumeLayout(false);
            this.groupBox17.PerformLayout();
            this.tabPage22.ResumeLayout(false);
            this.tabPage22.PerformLayout();
            this.groupBox26.ResumeLayout(false);
            this.groupBox26.PerformLayout();
            this.groupBox25.ResumeLayout(false);
            this.groupBox25.PerformLayout();
            this.groupBox24.ResumeLayout(false);
            this.groupBox24.PerformLayout();
            this.tabPage9.ResumeLayout(false);
            this.tabPage9.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.tabPage10.ResumeLayout(false);
            this.tabPage10.PerformLayout();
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
            this.tabPage11.ResumeLayout(false);
            this.tabPage11.PerformLayout();
            this.tabPage12.ResumeLayout(false);
            this.tabPage12.PerformLayout();
            this.tabPage13.ResumeLayout(false);
            this.tabPage13.PerformLayout();
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.tabPage14.ResumeLayout(false);
            this.tabPage14.PerformLayout();
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.tabPage15.ResumeLayout(false);
            this.tabPage15.PerformLayout();
            this.groupBox15.ResumeLayout(false);
            this.groupBox15.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.tabPage16.ResumeLayout(false);
            this.tabPage16.PerformLayout();
            this.tabPage17.ResumeLayout(false);
            this.tabPage17.PerformLayout();
            this.tabPage18.ResumeLayout(false);
            this.tabPage18.PerformLayout();
            this.groupBox16.ResumeLayout(false);
            this.groupBox16.PerformLayout();
            this.tabPage23.ResumeLayout(false);
            this.tabPage23.PerformLayout();
            this.tabPage29.ResumeLayout(false);
            this.tabPage29.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tabPage19.ResumeLayout(false);
            this.tabPage19.PerformLayout();
            this.tabPage24.ResumeLayout(false);
            this.tabPage24.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.tabPage30.ResumeLayout(false);
            this.tabPage30.PerformLayout();
            this.tabPage20.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.groupBox18.ResumeLayout(false);
            this.groupBox18.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox27.ResumeLayout(false);
            this.groupBox27.PerformLayout();
            this.groupBox28.ResumeLayout(false);
            this.groupBox28.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
