using System;
using System.IO.Ports;
using System.Windows.Forms;
using OpenTK.Graphics.OpenGL;
using System.Drawing;
using System.ComponentModel;
using System.IO;
using System.Collections.Generic;

namespace CNCCodeShooter3_751
{
	public partial class millshooter : System.Windows.Forms.Form
	
	{  
		/// <summary>
		/// Sets layout, captions, defaults and event wiring for controls that must already be
		/// constructed; reaching any field still null here throws a NullReferenceException. It
		/// attaches event handlers with +=, so it must run once per form instance.
		/// </summary>
		private void InitializeComponentPart2 (){
		// This is the first statement, so label20 must already exist before this method is called.
		this.label20.Text = "Z Location to Rapid to";
		// 
		// button12
		// 
	
		this.button12.Location = new System.Drawing.Point(242, 45);
		this.button12.Name = "button12";
		this.button12.Size = new System.Drawing.Size(75, 23);
		this.button12.TabIndex = 4;
		this.button12.Text = "Z Send Code";
		this.button12.UseVisualStyleBackColor = true;
		// Handlers are added with +=, so calling this method a second time would attach
		// button12_Click again and each click would then run it twice.
		this.button12.Click += new System.EventHandler(this.button12_Click);
		// 
		// ZraptextBox14
		// 
		this.ZraptextBox14.Location = new System.Drawing.Point(125, 43);
		this.ZraptextBox14.Name = "ZraptextBox14";
		this.ZraptextBox14.Size = new System.Drawing.Size(100, 20);
		// TabIndex only orders focus among controls in the same parent. Here the text box (1)
		// comes before its send button (4).
		this.ZraptextBox14.TabIndex = 1;
	
		// 
		// startblocktextBox
		// 
		this.startblocktextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
		this.startblocktextBox.Location = new System.Drawing.Point(128, 126);
		this.startblocktextBox.Name = "startblocktextBox";
		this.startblocktextBox.Size = new System.Drawing.Size(188, 20);
		this.startblocktextBox.TabIndex = 10;
		// The default ends with a space after Z0. Anything appended straight after this text lands
		// after that space, so removing it would join the next word onto Z0.
		this.startblocktextBox.Text = "G40 G00 G17 G80 G91 G28 Z0 ";
		// 
		// label51
		// 
		this.label51.AutoSize = true;
		this.label51.Location = new System.Drawing.Point(36, 129);
		this.label51.Name = "label51";
		this.label51.Size = new System.Drawing.Size(86, 13);
		this.label51.TabIndex = 9;
		this.label51.Text = "Start  Tool Block";
		// 
		// TooldesciptiontextBox
		// 
		this.TooldesciptiontextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
		this.TooldesciptiontextBox.Location = new System.Drawing.Point(128, 100);
		this.TooldesciptiontextBox.Name = "TooldesciptiontextBox";
		this.TooldesciptiontextBox.Size = new System.Drawing.Size(160, 20);
		this.TooldesciptiontextBox.TabIndex = 8;
		// Upper casing applies to what the user types. This default is already written in upper
		// case so it matches typed input.
		this.TooldesciptiontextBox.Text = "(TOOL DIAM =)";
		// 
		// label50
		// 
		this.label50.AutoSize = true;
		this.label50.Location = new System.Drawing.Point(49, 103);
		this.label50.Name = "label50";
		this.label50.Size = new System.Drawing.Size(73, 13);
		this.label50.TabIndex = 7;
		this.label50.Text = "Tool Diameter";
		// 
		// button14
		// 
		this.button14.Location = new System.Drawing.Point(392, 155);
		this.button14.Name = "button14";
		this.button14.Size = new System.Drawing.Size(75, 23);
		this.button14.TabIndex = 6;
		this.button14.Text = "Send Code";
		this.button14.UseVisualStyleBackColor = true;
		this.button14.Click += new System.EventHandler(this.button14_Click);
		// 
		// button10
		// 
		this.button10.Location = new System.Drawing.Point(131, 183);
		this.button10.Name = "button10";
		this.button10.Size = new System.Drawing.Size(75, 23);
		this.button10.TabIndex = 1;
		this.button10.Text = "Send Code";
		this.button10.UseVisualStyleBackColor = true;
		this.button10.Click += new System.EventHandler(this.button10_Click);
		// 
		// toolnumbertextBox
		// 
		this.toolnumbertextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
		// The tool number box starts empty; this method gives it no default.
		this.toolnumbertextBox.Location = new System.Drawing.Point(128, 188);
		this.toolnumbertextBox.Name = "toolnumbertextBox";
		this.toolnumbertextBox.Size = new System.Drawing.Size(59, 20);
		this.toolnumbertextBox.TabIndex = 2;
		// 
		// label22
		// 
		this.label22.AutoSize = true;
		this.label22.Location = new System.Drawing.Point(30, 191);
		this.label22.Name = "label22";
		this.label22.Size = new System.Drawing.Size(92, 13);
		this.label22.TabIndex = 0;
		this.label22.Text = "Tool to Change to";


		// 
		// tabPage3
		// 
		this.tabPage3.BackColor = System.Drawing.Color.Gainsboro;
		// A control shows on a page only if it is in that page's Controls. button10 sits near
		// these fields by coordinates but is added to the ZRapid page, not here.
		this.tabPage3.Controls.Add(this.groupBox17);
		this.tabPage3.Controls.Add(this.m00textBox);
		this.tabPage3.Controls.Add(this.mdtextBox);
		this.tabPage3.Controls.Add(this.moptextBox);
		this.tabPage3.Controls.Add(this.label60);
		this.tabPage3.Controls.Add(this.label23);
		this.tabPage3.Controls.Add(this.groupBox5);
		this.tabPage3.Controls.Add(this.g90textBox);
		this.tabPage3.Controls.Add(this.label142);
		this.tabPage3.Controls.Add(this.label141);
		this.tabPage3.Controls.Add(this.startblocktextBox);
		this.tabPage3.Controls.Add(this.label51);
		this.tabPage3.Controls.Add(this.TooldesciptiontextBox);
		this.tabPage3.Controls.Add(this.label50);
		this.tabPage3.Controls.Add(this.button14);
		this.tabPage3.Controls.Add(this.toolnumbertextBox);
		this.tabPage3.Controls.Add(this.label22);
		// Every page in Tab2 uses Location (4, 22) and Size (524, 237). That is Tab2's 532 x 263
		// less a 4 pixel border on each side and a 22 pixel tab strip: 4 + 524 + 4 = 532 and 22 +
		// 237 + 4 = 263.
		this.tabPage3.Location = new System.Drawing.Point(4, 22);
		this.tabPage3.Name = "tabPage3";
		this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
		this.tabPage3.Size = new System.Drawing.Size(524, 237);
		this.tabPage3.TabIndex = 3;
		// Text is only the caption on the tab. Code refers to this page by its field name
		// tabPage3.
		this.tabPage3.Text = "Tool";
		// 
		// groupBox17
		// 
		this.groupBox17.Controls.Add(this.G56radioButton);
		// Radio buttons are exclusive only within their parent container. Checking one of G54 to
		// G59 clears the others in groupBox17 and no button outside it.
		this.groupBox17.Controls.Add(this.G59radioButton);
		this.groupBox17.Controls.Add(this.G58radioButton);
		this.groupBox17.Controls.Add(this.G57radioButton);
		this.groupBox17.Controls.Add(this.G55radioButton);
		this.groupBox17.Controls.Add(this.G54radioButton);
		this.groupBox17.Location = new System.Drawing.Point(317, 22);
		this.groupBox17.Name = "groupBox17";
		this.groupBox17.Size = new System.Drawing.Size(135, 98);
		this.groupBox17.TabIndex = 23;
		this.groupBox17.TabStop = false;
		this.groupBox17.Text = "Workshift";
		// 
		// G56radioButton
		// 
		this.G56radioButton.AutoSize = true;
		// The six work shift buttons form two columns of three. G54, G55 and G56 sit at x 16; G57,
		// G58 and G59 sit at x 76. The rows are at y 23, 46 and 69, and Add order does not affect
		// where they appear.
		this.G56radioButton.Location = new System.Drawing.Point(16, 69);
		this.G56radioButton.Name = "G56radioButton";
		this.G56radioButton.Size = new System.Drawing.Size(45, 17);
		this.G56radioButton.TabIndex = 5;
		this.G56radioButton.TabStop = true;
		this.G56radioButton.Text = "G56";
		this.G56radioButton.UseVisualStyleBackColor = true;
		// CheckedChanged fires on the button being checked and again on the button being cleared.
		// Switching from G54 to G56 therefore raises two events, so each handler has to test
		// Checked before acting.
		this.G56radioButton.CheckedChanged += new System.EventHandler(this.G56radioButton_CheckedChanged);
		// 
		// G59radioButton
		// 
		this.G59radioButton.AutoSize = true;
		this.G59radioButton.Location = new System.Drawing.Point(76, 69);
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
		this.G58radioButton.Location = new System.Drawing.Point(76, 46);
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
		this.G57radioButton.Location = new System.Drawing.Point(76, 23);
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
		this.G55radioButton.Location = new System.Drawing.Point(16, 46);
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
		this.G54radioButton.Location = new System.Drawing.Point(16, 23);
		this.G54radioButton.Name = "G54radioButton";
		this.G54radioButton.Size = new System.Drawing.Size(45, 17);
		this.G54radioButton.TabIndex = 0;
		this.G54radioButton.TabStop = true;
		this.G54radioButton.Text = "G54";
		this.G54radioButton.UseVisualStyleBackColor = true;
		this.G54radioButton.CheckedChanged += new System.EventHandler(this.G54radioButton_CheckedChanged);
		// 
		// m00textBox
		// 
		this.m00textBox.Location = new System.Drawing.Point(209, 191);
		this.m00textBox.Name = "m00textBox";
		this.m00textBox.Size = new System.Drawing.Size(52, 20);
		this.m00textBox.TabIndex = 19;
	



		// 
		// tabPage1
		// 
		this.tabPage1.BackColor = System.Drawing.Color.Gainsboro;
		// These are the controls on the "End" page. Field names like tabPage1 do not follow the
		// order in which the tabs appear.
		this.tabPage1.Controls.Add(this.button4);
		this.tabPage1.Controls.Add(this.textBox1);
		this.tabPage1.Controls.Add(this.button2);
		this.tabPage1.Controls.Add(this.groupBox12);
		this.tabPage1.Controls.Add(this.textBox7);
		this.tabPage1.Controls.Add(this.currentlinetextBox);
		this.tabPage1.Controls.Add(this.makeprogrambutton);
		this.tabPage1.Controls.Add(this.label148);
		this.tabPage1.Controls.Add(this.millcadbutton);
		this.tabPage1.Controls.Add(this.label79);
		this.tabPage1.Controls.Add(this.label74);
		this.tabPage1.Controls.Add(this.button51);
		this.tabPage1.Controls.Add(this.label91);
		this.tabPage1.Controls.Add(this.button50);
		this.tabPage1.Controls.Add(this.label62);
		this.tabPage1.Controls.Add(this.button18);
		this.tabPage1.Location = new System.Drawing.Point(4, 22);
		this.tabPage1.Name = "tabPage1";
		this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
		this.tabPage1.Size = new System.Drawing.Size(524, 237);
		this.tabPage1.TabIndex = 5;
		// The caption here is "End". Code reaches this page through tabPage1.
		this.tabPage1.Text = "End";
		// 
		// button4
		// 
		this.button4.Location = new System.Drawing.Point(271, 34);
		this.button4.Name = "button4";
		this.button4.Size = new System.Drawing.Size(85, 23);
		this.button4.TabIndex = 32;
		this.button4.Text = "Hide Program";
		this.button4.UseVisualStyleBackColor = true;
		this.button4.Click += new System.EventHandler(this.button4_Click);
		// 
		// textBox1
		// 
		this.textBox1.Location = new System.Drawing.Point(255, 98);
		// textBox1 gets a position and size only. It has no default text and no handler here.
		this.textBox1.Name = "textBox1";
		this.textBox1.Size = new System.Drawing.Size(232, 20);
		this.textBox1.TabIndex = 33;
	
		// 
		// button2
		// 
		this.button2.Location = new System.Drawing.Point(134, 34);
		this.button2.Name = "button2";
		this.button2.Size = new System.Drawing.Size(114, 23);
		this.button2.TabIndex = 32;
		this.button2.Text = "Show program";
		this.button2.UseVisualStyleBackColor = true;
		this.button2.Click += new System.EventHandler(this.button2_Click);
		// 
		// groupBox12
		// 
		this.groupBox12.Controls.Add(this.stopradioButton);
		// These three stop choices form their own exclusive set inside groupBox12, apart from
		// every other radio group on the form.
		this.groupBox12.Controls.Add(this.optionalstopradioButton);
		this.groupBox12.Controls.Add(this.nonestopradioButton);
		this.groupBox12.Location = new System.Drawing.Point(39, 47);
		this.groupBox12.Name = "groupBox12";
		this.groupBox12.Size = new System.Drawing.Size(118, 80);
		this.groupBox12.TabIndex = 31;
		this.groupBox12.TabStop = false;
		this.groupBox12.Text = "groupBox12";
		// 
		// stopradioButton
		// 
		this.stopradioButton.AutoSize = true;
		// The stop options are stacked by Location Y: "No stop" at 19, "Optional Stop" at 42 and
		// "Stop" at 62. Add order does not set this stacking.
		this.stopradioButton.Location = new System.Drawing.Point(17, 62);
		this.stopradioButton.Name = "stopradioButton";
		this.stopradioButton.Size = new System.Drawing.Size(47, 17);
		this.stopradioButton.TabIndex = 2;
		this.stopradioButton.TabStop = true;
		this.stopradioButton.Text = "Stop";
		this.stopradioButton.UseVisualStyleBackColor = true;
	
		// 
		// optionalstopradioButton
		// 
		this.optionalstopradioButton.AutoSize = true;
		this.optionalstopradioButton.Location = new System.Drawing.Point(17, 42);
		this.optionalstopradioButton.Name = "optionalstopradioButton";
		this.optionalstopradioButton.Size = new System.Drawing.Size(89, 17);
		this.optionalstopradioButton.TabIndex = 1;
		this.optionalstopradioButton.TabStop = true;
		this.optionalstopradioButton.Text = "Optional Stop";
		this.optionalstopradioButton.UseVisualStyleBackColor = true;
	
		// 
		// nonestopradioButton
		// 
		this.nonestopradioButton.AutoSize = true;
		this.nonestopradioButton.Location = new System.Drawing.Point(17, 19);
		this.nonestopradioButton.Name = "nonestopradioButton";
		this.nonestopradioButton.Size = new System.Drawing.Size(62, 17);
		this.nonestopradioButton.TabIndex = 0;
		this.nonestopradioButton.TabStop = true;
		this.nonestopradioButton.Text = "No stop";
		this.nonestopradioButton.UseVisualStyleBackColor = true;
	
		// 
		// textBox7
		// 
		this.textBox7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		// A single-line TextBox takes its height from its font. The 22 pixel height goes with the
		// 9.75 point font, and setting a different height would not hold unless Multiline were on.
		this.textBox7.Location = new System.Drawing.Point(156, 6);
		this.textBox7.Name = "textBox7";
		this.textBox7.Size = new System.Drawing.Size(362, 22);
		this.textBox7.TabIndex = 30;
	



		// 
		// currentlinetextBox
		// 
		this.currentlinetextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		// Uses the same 9.75 point font as textBox7, so both boxes get the same 22 pixel height.
		this.currentlinetextBox.Location = new System.Drawing.Point(388, 65);
		this.currentlinetextBox.Name = "currentlinetextBox";
		this.currentlinetextBox.Size = new System.Drawing.Size(100, 22);
		this.currentlinetextBox.TabIndex = 29;
		// 
		// makeprogrambutton
		// 
		this.makeprogrambutton.Location = new System.Drawing.Point(399, 32);
		this.makeprogrambutton.Name = "makeprogrambutton";
		this.makeprogrambutton.Size = new System.Drawing.Size(75, 23);
		this.makeprogrambutton.TabIndex = 28;
		this.makeprogrambutton.Text = "Make Program";
		this.makeprogrambutton.UseVisualStyleBackColor = true;
		this.makeprogrambutton.Click += new System.EventHandler(this.makeprogrambutton_Click);
		// 
		// label148
		// 
		this.label148.AutoSize = true;
		this.label148.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.label148.Location = new System.Drawing.Point(29, 6);
		this.label148.Name = "label148";
		this.label148.Size = new System.Drawing.Size(96, 18);
		this.label148.TabIndex = 27;
		this.label148.Text = "End Program";
		// 
		// millcadbutton
		// 
		this.millcadbutton.Location = new System.Drawing.Point(367, 124);
		this.millcadbutton.Name = "millcadbutton";
		this.millcadbutton.Size = new System.Drawing.Size(120, 23);
		this.millcadbutton.TabIndex = 26;
		this.millcadbutton.Text = "Mill CAD not visable";
		this.millcadbutton.UseVisualStyleBackColor = true;
	
		// The button starts hidden and takes no clicks while Visible is false. Its caption only
		// shows if code makes it visible.
		this.millcadbutton.Visible = false;
		// 
		// label79
		// 
		this.label79.AutoSize = true;
		this.label79.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.label79.Location = new System.Drawing.Point(3, 219);
		this.label79.Name = "label79";
		this.label79.Size = new System.Drawing.Size(353, 15);
		this.label79.TabIndex = 25;
		// Wording the user reads on the End page. This method does not enforce it.
		this.label79.Text = "You must close CNC Mill Path before returning to Code Shooter.";
		// 
		// label74
		// 
		this.label74.AutoSize = true;
		this.label74.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.label74.Location = new System.Drawing.Point(11, 167);
		this.label74.Name = "label74";
		this.label74.Size = new System.Drawing.Size(237, 15);
		this.label74.TabIndex = 24;
		this.label74.Text = "To check your program use CNC Mill Path.";
		// 
		// button51
		// 
		this.button51.Location = new System.Drawing.Point(69, 193);
		this.button51.Name = "button51";
		this.button51.Size = new System.Drawing.Size(115, 23);
		this.button51.TabIndex = 23;
		this.button51.Text = "Run CNCMillPath";
		this.button51.UseVisualStyleBackColor = true;
		this.button51.Click += new System.EventHandler(this.button51_Click);
		// 
		// label91
		// 
		this.label91.AutoSize = true;
		this.label91.Location = new System.Drawing.Point(289, 156);
		this.label91.Name = "label91";
		this.label91.Size = new System.Drawing.Size(158, 26);
		this.label91.TabIndex = 21;
		// The \r\n breaks the caption into two lines. With AutoSize on, the control recomputes
		// Size from text and font, so 158 x 26 is only the measured result: two lines of 13 pixels
		// make 26.
		this.label91.Text = "If you are finished \r\nPress the send program Button. ";
		// 
		// button50
		// 
		this.button50.Location = new System.Drawing.Point(321, 192);
		this.button50.Name = "button50";
		this.button50.Size = new System.Drawing.Size(102, 23);
		this.button50.TabIndex = 20;
		this.button50.Text = "Send Program";
		this.button50.UseVisualStyleBackColor = true;
		this.button50.Click += new System.EventHandler(this.button50_Click);
		// 
		// label62
		// 
		this.label62.AutoSize = true;
		this.label62.Location = new System.Drawing.Point(167, 79);
		this.label62.Name = "label62";
		this.label62.Size = new System.Drawing.Size(142, 13);
		this.label62.TabIndex = 6;
		// An AutoSize label, so the Size below is recomputed whenever the text or font changes.
		this.label62.Text = "Back to Begining of Program";
		// 
		// button18
		// 
		this.button18.Location = new System.Drawing.Point(170, 124);
		this.button18.Name = "button18";
		this.button18.Size = new System.Drawing.Size(75, 23);
		this.button18.TabIndex = 1;
		this.button18.Text = "Send Code";
		this.button18.UseVisualStyleBackColor = true;
		this.button18.Click += new System.EventHandler(this.button18_Click);


		// 
		// tabPage5
		// 
		this.tabPage5.BackColor = System.Drawing.Color.Gainsboro;
		// These are the controls on the "Mcode" page. Each M-code box has its own send button.
		this.tabPage5.Controls.Add(this.label47);
		this.tabPage5.Controls.Add(this.M99textBox);
		this.tabPage5.Controls.Add(this.button37);
		this.tabPage5.Controls.Add(this.label46);
		this.tabPage5.Controls.Add(this.label45);
		this.tabPage5.Controls.Add(this.label44);
		this.tabPage5.Controls.Add(this.M98textBox);
		this.tabPage5.Controls.Add(this.button33);
		this.tabPage5.Controls.Add(this.M53textBox);
		this.tabPage5.Controls.Add(this.M05textBox);
		this.tabPage5.Controls.Add(this.button32);
		this.tabPage5.Controls.Add(this.button30);
		this.tabPage5.Controls.Add(this.button29);
		this.tabPage5.Controls.Add(this.button22);
		this.tabPage5.Controls.Add(this.label36);
		this.tabPage5.Controls.Add(this.label35);
		this.tabPage5.Controls.Add(this.button21);
		this.tabPage5.Controls.Add(this.button17);
		this.tabPage5.Location = new System.Drawing.Point(4, 22);
		this.tabPage5.Name = "tabPage5";
		this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
		this.tabPage5.Size = new System.Drawing.Size(524, 237);
		this.tabPage5.TabIndex = 6;
		this.tabPage5.Text = "Mcode";
		// 
		// label47
		// 
		this.label47.AutoSize = true;
		this.label47.Location = new System.Drawing.Point(409, 152);
		this.label47.Name = "label47";
		this.label47.Size = new System.Drawing.Size(28, 13);
		this.label47.TabIndex = 20;
		this.label47.Text = "M99";
		// 
		// M99textBox
		// 
		this.M99textBox.Location = new System.Drawing.Point(369, 168);
		this.M99textBox.Name = "M99textBox";
		this.M99textBox.Size = new System.Drawing.Size(84, 20);
		this.M99textBox.TabIndex = 19;
		// The M99 box starts with the code itself as text. The user can edit it before sending.
		this.M99textBox.Text = "M99";
	


		// 
		// button37
		// 
		this.button37.Location = new System.Drawing.Point(378, 194);
		this.button37.Name = "button37";
		this.button37.Size = new System.Drawing.Size(75, 23);
		this.button37.TabIndex = 18;
		this.button37.Text = "M99";
		this.button37.UseVisualStyleBackColor = true;
		this.button37.Click += new System.EventHandler(this.button37_Click);
		// 
		// label46
		// 
		this.label46.AutoSize = true;
		this.label46.Location = new System.Drawing.Point(299, 152);
		this.label46.Name = "label46";
		this.label46.Size = new System.Drawing.Size(28, 13);
		this.label46.TabIndex = 17;
		this.label46.Text = "M98";
		// 
		// label45
		// 
		this.label45.AutoSize = true;
		this.label45.Location = new System.Drawing.Point(127, 126);
		this.label45.Name = "label45";
		this.label45.Size = new System.Drawing.Size(105, 39);
		this.label45.TabIndex = 16;
		// Three lines of text make the 39 pixel height: 3 x 13 = 39. Adding a line grows the label
		// by about 13 pixels through AutoSize.
		this.label45.Text = "M53/Return level\r\ninput Z return height.\r\nExample Z1.";
		// 
		// label44
		// 
		this.label44.AutoSize = true;
		this.label44.Location = new System.Drawing.Point(6, 152);
		this.label44.Name = "label44";
		this.label44.Size = new System.Drawing.Size(93, 13);
		this.label44.TabIndex = 15;
		this.label44.Text = "M05/Spindle Stop";
		// 
		// M98textBox
		// 
		this.M98textBox.Location = new System.Drawing.Point(265, 168);
		this.M98textBox.Name = "M98textBox";
		this.M98textBox.Size = new System.Drawing.Size(93, 20);
		this.M98textBox.TabIndex = 14;
		// Like M99 and M05, this box starts with its own code as text.
		this.M98textBox.Text = "M98";
		// 
		// button33
		// 
		this.button33.Location = new System.Drawing.Point(369, 25);
		this.button33.Name = "button33";
		this.button33.Size = new System.Drawing.Size(75, 23);
		this.button33.TabIndex = 8;
		this.button33.Text = "Coolant off";
		this.button33.UseVisualStyleBackColor = true;
		this.button33.Click += new System.EventHandler(this.button33_Click);
		// 
		// M53textBox
		// 
		this.M53textBox.Location = new System.Drawing.Point(130, 168);
		this.M53textBox.Name = "M53textBox";
		this.M53textBox.Size = new System.Drawing.Size(100, 20);
		// M53 is the only M-code box here with no default. The caption above asks the user to type
		// a Z return height such as Z1.
		this.M53textBox.TabIndex = 13;
		// 
		// M05textBox
		// 
		this.M05textBox.Location = new System.Drawing.Point(9, 168);
		this.M05textBox.Name = "M05textBox";
		this.M05textBox.Size = new System.Drawing.Size(75, 20);
		this.M05textBox.TabIndex = 12;
		// Default text for the spindle stop box. The user can still edit it.
		this.M05textBox.Text = "M05";
		// 
		// button32
		// 
		this.button32.Location = new System.Drawing.Point(265, 25);
		this.button32.Name = "button32";
		this.button32.Size = new System.Drawing.Size(75, 23);
		this.button32.TabIndex = 7;
		this.button32.Text = "Coolant on";
		this.button32.UseVisualStyleBackColor = true;
		this.button32.Click += new System.EventHandler(this.button32_Click);
		// 
		// button30
		// 
		this.button30.Location = new System.Drawing.Point(130, 194);
		this.button30.Name = "button30";
		this.button30.Size = new System.Drawing.Size(102, 23);
		this.button30.TabIndex = 10;
		this.button30.Text = "M53/Return Level";
		this.button30.UseVisualStyleBackColor = true;
		this.button30.Click += new System.EventHandler(this.button30_Click);
		// 
		// button29
		// 
		this.button29.Location = new System.Drawing.Point(9, 194);
		this.button29.Name = "button29";
		this.button29.Size = new System.Drawing.Size(75, 23);
		this.button29.TabIndex = 9;
		this.button29.Text = "M05";
		this.button29.UseVisualStyleBackColor = true;
		this.button29.Click += new System.EventHandler(this.button29_Click);
		// 
		// button22
		// 
		this.button22.Location = new System.Drawing.Point(277, 194);
		this.button22.Name = "button22";
		this.button22.Size = new System.Drawing.Size(75, 23);
		this.button22.TabIndex = 8;
		this.button22.Text = "M98";
		this.button22.UseVisualStyleBackColor = true;
		this.button22.Click += new System.EventHandler(this.button22_Click);
		// 
		// label36
		// 
		this.label36.AutoSize = true;
		this.label36.Location = new System.Drawing.Point(127, 58);
		this.label36.Name = "label36";
		this.label36.Size = new System.Drawing.Size(97, 13);
		this.label36.TabIndex = 3;
		this.label36.Text = "M01/Optional Stop";
		// 
		// label35
		// 
		this.label35.AutoSize = true;
		this.label35.Location = new System.Drawing.Point(6, 58);
		this.label35.Name = "label35";
		this.label35.Size = new System.Drawing.Size(99, 13);
		this.label35.TabIndex = 2;
		this.label35.Text = "M00/Machine Stop";
		// 
		// button21
		// 
		this.button21.Location = new System.Drawing.Point(130, 25);
		this.button21.Name = "button21";
		this.button21.Size = new System.Drawing.Size(75, 23);
		this.button21.TabIndex = 1;
		this.button21.Text = "M01";
		this.button21.UseVisualStyleBackColor = true;
		this.button21.Click += new System.EventHandler(this.button21_Click);
		// 
		// button17
		// 
		this.button17.Location = new System.Drawing.Point(10, 25);
		this.button17.Name = "button17";
		this.button17.Size = new System.Drawing.Size(75, 23);
		this.button17.TabIndex = 0;
		this.button17.Text = "M00";
		this.button17.UseVisualStyleBackColor = true;
		this.button17.Click += new System.EventHandler(this.button17_Click);
		// 
		// label17
		// 
		this.label17.AutoSize = true;
		this.label17.Location = new System.Drawing.Point(6, 154);
		this.label17.Name = "label17";
		this.label17.Size = new System.Drawing.Size(109, 13);
		this.label17.TabIndex = 2;
		this.label17.Text = "Z location to Rapid to";
		// 
		// label61
		// 
		this.label61.AutoSize = true;
		this.label61.Location = new System.Drawing.Point(-1, 330);
		this.label61.Name = "label61";
		this.label61.Size = new System.Drawing.Size(91, 13);
		this.label61.TabIndex = 168;
		this.label61.Text = "Input current date";
		// 
		// label19
		// 
		this.label19.AutoSize = true;
		this.label19.Location = new System.Drawing.Point(67, 109);
		this.label19.Name = "label19";
		this.label19.Size = new System.Drawing.Size(46, 13);
		this.label19.TabIndex = 4;
		this.label19.Text = "Offset H";
		// 
		// label16
		// 
		this.label16.AutoSize = true;
		this.label16.Location = new System.Drawing.Point(219, 23);
		this.label16.Name = "label16";
		this.label16.Size = new System.Drawing.Size(49, 13);
		this.label16.TabIndex = 167;
		this.label16.Text = "Diameter";
	


		//
		// td12textBox
		//
		this.td12textBox.Location = new System.Drawing.Point(223, 328);
		// The twelve diameter boxes td1 to td12 form one column at x 223, about 26 pixels apart,
		// from y 42 (td1) to y 328 (td12).
		this.td12textBox.Name = "td12textBox";
		this.td12textBox.Size = new System.Drawing.Size(38, 20);
		// TabIndex runs 155 for td1 up to 166 for td12, so Tab moves down the column in the same
		// order the rows appear.
		this.td12textBox.TabIndex = 166;
		//
		// td11textBox
		//
		this.td11textBox.Location = new System.Drawing.Point(223, 301);
		this.td11textBox.Name = "td11textBox";
		this.td11textBox.Size = new System.Drawing.Size(38, 20);
		this.td11textBox.TabIndex = 165;
		//
		// td10textBox
		//
		this.td10textBox.Location = new System.Drawing.Point(223, 275);
		this.td10textBox.Name = "td10textBox";
		this.td10textBox.Size = new System.Drawing.Size(38, 20);
		this.td10textBox.TabIndex = 164;
		//
		// td9textBox
		//
		this.td9textBox.Location = new System.Drawing.Point(223, 249);
		this.td9textBox.Name = "td9textBox";
		this.td9textBox.Size = new System.Drawing.Size(38, 20);
		this.td9textBox.TabIndex = 163;
		//
		// td8textBox
		//
		this.td8textBox.Location = new System.Drawing.Point(223, 223);
		this.td8textBox.Name = "td8textBox";
		this.td8textBox.Size = new System.Drawing.Size(38, 20);
		this.td8textBox.TabIndex = 162;
		//
		// td7textBox
		//
		this.td7textBox.Location = new System.Drawing.Point(223, 198);
		this.td7textBox.Name = "td7textBox";
		this.td7textBox.Size = new System.Drawing.Size(38, 20);
		this.td7textBox.TabIndex = 161;
		//
		// td6textBox
		//
		this.td6textBox.Location = new System.Drawing.Point(223, 172);
		this.td6textBox.Name = "td6textBox";
		this.td6textBox.Size = new System.Drawing.Size(38, 20);
		this.td6textBox.TabIndex = 160;
		//
		// td5textBox
		//
		this.td5textBox.Location = new System.Drawing.Point(223, 146);
		this.td5textBox.Name = "td5textBox";
		this.td5textBox.Size = new System.Drawing.Size(38, 20);
		this.td5textBox.TabIndex = 159;
		//
		// td4textBox
		//
		this.td4textBox.Location = new System.Drawing.Point(223, 120);
		this.td4textBox.Name = "td4textBox";
		this.td4textBox.Size = new System.Drawing.Size(38, 20);
		this.td4textBox.TabIndex = 158;
		//
		// td3textBox
		//
		this.td3textBox.Location = new System.Drawing.Point(223, 94);
		this.td3textBox.Name = "td3textBox";
		this.td3textBox.Size = new System.Drawing.Size(38, 20);
		this.td3textBox.TabIndex = 157;
		//
		// td2textBox
		//
		this.td2textBox.Location = new System.Drawing.Point(223, 68);
		this.td2textBox.Name = "td2textBox";
		this.td2textBox.Size = new System.Drawing.Size(38, 20);
		this.td2textBox.TabIndex = 156;
		//
		// td1textBox
		//
		this.td1textBox.Location = new System.Drawing.Point(223, 42);
		this.td1textBox.Name = "td1textBox";
		this.td1textBox.Size = new System.Drawing.Size(38, 20);
		this.td1textBox.TabIndex = 155;
		//
		// label140
		//
		this.label140.AutoSize = true;
		// The "T" labels line up in a column at x 175, one beside each diameter row.
		this.label140.Location = new System.Drawing.Point(175, 331);
		this.label140.Name = "label140";
		this.label140.Size = new System.Drawing.Size(14, 13);
		this.label140.TabIndex = 154;
		this.label140.Text = "T";
		//
		// label139
		//
		this.label139.AutoSize = true;
		this.label139.Location = new System.Drawing.Point(175, 304);
		this.label139.Name = "label139";
		this.label139.Size = new System.Drawing.Size(14, 13);
		this.label139.TabIndex = 153;
		this.label139.Text = "T";
		//
		// label138
		//
		this.label138.AutoSize = true;
		this.label138.Location = new System.Drawing.Point(175, 278);
		this.label138.Name = "label138";
		this.label138.Size = new System.Drawing.Size(14, 13);
		this.label138.TabIndex = 152;
		this.label138.Text = "T";
		//
		// label137
		//
		this.label137.AutoSize = true;
		this.label137.Location = new System.Drawing.Point(175, 255);
		this.label137.Name = "label137";
		this.label137.Size = new System.Drawing.Size(14, 13);
		this.label137.TabIndex = 151;
		this.label137.Text = "T";
		//
		// label136
		//
		this.label136.AutoSize = true;
		this.label136.Location = new System.Drawing.Point(175, 226);
		this.label136.Name = "label136";
		this.label136.Size = new System.Drawing.Size(14, 13);
		this.label136.TabIndex = 150;
		this.label136.Text = "T";
		//
		// label135
		//
		this.label135.AutoSize = true;
		this.label135.Location = new System.Drawing.Point(175, 201);
		this.label135.Name = "label135";
		this.label135.Size = new System.Drawing.Size(14, 13);
		this.label135.TabIndex = 149;
		this.label135.Text = "T";
		//
		// label134
		//
		this.label134.AutoSize = true;
		this.label134.Location = new System.Drawing.Point(175, 177);
		this.label134.Name = "label134";
		this.label134.Size = new System.Drawing.Size(14, 13);
		this.label134.TabIndex = 148;
		this.label134.Text = "T";
		//
		// label133
		//
		this.label133.AutoSize = true;
		this.label133.Location = new System.Drawing.Point(175, 151);
		this.label133.Name = "label133";
		this.label133.Size = new System.Drawing.Size(14, 13);
		this.label133.TabIndex = 147;
		this.label133.Text = "T";
		//
		// label131
		//
		this.label131.AutoSize = true;
		this.label131.Location = new System.Drawing.Point(175, 98);
		this.label131.Name = "label131";
		this.label131.Size = new System.Drawing.Size(14, 13);
		this.label131.TabIndex = 145;
		this.label131.Text = "T";
	






		// 
		// Tab2
		// 
		this.Tab2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
		// Pages appear in Add order: Start, Offset, ZFeed, Tool, tabPage4, End, Mcode, Spindle,
		// 4th Axis, Engrave, tabPage10. Reordering these lines reorders the tabs, and any code
		// that picks a page by index would then pick a different page.
		this.Tab2.Controls.Add(this.StartTab);
		this.Tab2.Controls.Add(this.ZRapid);
		this.Tab2.Controls.Add(this.ZFeed);
		this.Tab2.Controls.Add(this.tabPage3);
		this.Tab2.Controls.Add(this.tabPage4);
		this.Tab2.Controls.Add(this.tabPage1);
		this.Tab2.Controls.Add(this.tabPage5);
		this.Tab2.Controls.Add(this.tabPage9);
		this.Tab2.Controls.Add(this.tabPage12);
		this.Tab2.Controls.Add(this.tabPage7);
		this.Tab2.Controls.Add(this.tabPage10);
		// The Top and Right anchors keep Tab2 at a fixed distance from the form's top and right
		// edges when the form is resized.
		this.Tab2.Location = new System.Drawing.Point(804, 441);

		this.Tab2.Name = "Tab2";
		// Index 0 is the first page added, StartTab, so the form opens on "Start".
		this.Tab2.SelectedIndex = 0;
		// The page sizes of 524 x 237 follow from this size. See the worked numbers at the Tool
		// page.
		this.Tab2.Size = new System.Drawing.Size(532, 263);
		this.Tab2.TabIndex = 8;
		// 
		// StartTab
		// 
		this.StartTab.BackColor = System.Drawing.Color.Gainsboro;
		// These are the controls on the "Start" page, including the session buttons and the
		// numbering boxes.
		this.StartTab.Controls.Add(this.button13);
		this.StartTab.Controls.Add(this.button15);
		this.StartTab.Controls.Add(this.toollistlabel);
		this.StartTab.Controls.Add(this.label24);
		this.StartTab.Controls.Add(this.label83);
		this.StartTab.Controls.Add(this.incrementtextBox);
		this.StartTab.Controls.Add(this.sessionlabel);
		this.StartTab.Controls.Add(this.label67);
		this.StartTab.Controls.Add(this.codetextBox);
		this.StartTab.Controls.Add(this.label52);
		this.StartTab.Controls.Add(this.label69);
		this.StartTab.Controls.Add(this.NtextBox);
		this.StartTab.Controls.Add(this.filenamecomboBox);
		this.StartTab.Controls.Add(this.psrtextBox);
		this.StartTab.Controls.Add(this.button46);
		this.StartTab.Controls.Add(this.startdescritiontextBox);
		this.StartTab.Controls.Add(this.label34);
		this.StartTab.Controls.Add(this.label33);
		this.StartTab.Controls.Add(this.programnumbertextBox);
		this.StartTab.Controls.Add(this.button19);
		this.StartTab.Location = new System.Drawing.Point(4, 22);
		this.StartTab.Name = "StartTab";
		this.StartTab.Padding = new System.Windows.Forms.Padding(3);
		this.StartTab.Size = new System.Drawing.Size(524, 237);
		this.StartTab.TabIndex = 0;
		this.StartTab.Text = "Start";
		// 
		// button13
		// 
		this.button13.Location = new System.Drawing.Point(406, 53);
		this.button13.Name = "button13";
		this.button13.Size = new System.Drawing.Size(80, 23);
		this.button13.TabIndex = 38;
		this.button13.Text = "Save session";
		this.button13.UseVisualStyleBackColor = true;
		this.button13.Click += new System.EventHandler(this.button13_Click);
		// 
		// button15
		// 
		this.button15.Location = new System.Drawing.Point(308, 53);
		this.button15.Name = "button15";
		this.button15.Size = new System.Drawing.Size(79, 23);
		this.button15.TabIndex = 37;
		this.button15.Text = "Load Session";
		this.button15.UseVisualStyleBackColor = true;
		this.button15.Click += new System.EventHandler(this.button15_Click);
		// 
		// toollistlabel
		// 
		this.toollistlabel.AutoSize = true;
		this.toollistlabel.Location = new System.Drawing.Point(13, 27);
		this.toollistlabel.Name = "toollistlabel";
		this.toollistlabel.Size = new System.Drawing.Size(47, 13);
		this.toollistlabel.TabIndex = 36;
		this.toollistlabel.Text = "Tool List";
		// 
		// label24
		// 
		this.label24.AutoSize = true;
		this.label24.Location = new System.Drawing.Point(181, 53);
		this.label24.Name = "label24";
		this.label24.Size = new System.Drawing.Size(69, 13);
		this.label24.TabIndex = 35;
		this.label24.Text = "Number only ";
		// 
		// label83
		// 
		this.label83.AutoSize = true;
		this.label83.Location = new System.Drawing.Point(297, 174);
		this.label83.Name = "label83";
		this.label83.Size = new System.Drawing.Size(93, 13);
		this.label83.TabIndex = 13;
		this.label83.Text = "Increment Amount";
		// 
		// incrementtextBox
		// 
		this.incrementtextBox.Location = new System.Drawing.Point(396, 171);
		this.incrementtextBox.Name = "incrementtextBox";
		this.incrementtextBox.Size = new System.Drawing.Size(58, 20);
		this.incrementtextBox.TabIndex = 12;
		// The increment is kept as text with a default of "1". Whatever reads it gets a string and
		// has to convert it.
		this.incrementtextBox.Text = "1";
		// 
		// sessionlabel
		// 
		this.sessionlabel.AutoSize = true;
		this.sessionlabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.sessionlabel.Location = new System.Drawing.Point(13, 3);
		this.sessionlabel.Name = "sessionlabel";
		this.sessionlabel.Size = new System.Drawing.Size(51, 15);
		this.sessionlabel.TabIndex = 18;
		this.sessionlabel.Text = "Session";
		// 
		// label67
		// 
		this.label67.AutoSize = true;
		this.label67.Location = new System.Drawing.Point(6, 116);
		this.label67.Name = "label67";
		this.label67.Size = new System.Drawing.Size(249, 13);
		this.label67.TabIndex = 17;
		this.label67.Text = "Choose a processor file then press the save button.";
		// 
		// codetextBox
		// 
		this.codetextBox.Location = new System.Drawing.Point(11, 158);
		// Multiline has to stay on. Without it the text box would ignore the 72 pixel height and
		// fall back to one line.
		this.codetextBox.Multiline = true;
		this.codetextBox.Name = "codetextBox";
		this.codetextBox.Size = new System.Drawing.Size(183, 72);
		this.codetextBox.TabIndex = 16;
	


		// 
		// label52
		// 
		this.label52.AutoSize = true;
		this.label52.Location = new System.Drawing.Point(321, 148);
		this.label52.Name = "label52";
		this.label52.Size = new System.Drawing.Size(69, 13);
		this.label52.TabIndex = 7;
		this.label52.Text = "Start Number";
		// 
		// label69
		// 
		this.label69.AutoSize = true;
		this.label69.Location = new System.Drawing.Point(297, 129);
		this.label69.Name = "label69";
		this.label69.Size = new System.Drawing.Size(205, 13);
		this.label69.TabIndex = 8;
		// The caption states 10 as the first block. It has to stay in step with NtextBox's default
		// "10" below, or the hint and the value disagree.
		this.label69.Text = "First Block will be 10 unless changed here";
		this.label69.Click += new System.EventHandler(this.label69_Click);
		// 
		// NtextBox
		// 
		this.NtextBox.AllowDrop = true;
		this.NtextBox.Location = new System.Drawing.Point(396, 145);
		this.NtextBox.Name = "NtextBox";
		this.NtextBox.Size = new System.Drawing.Size(58, 20);
		this.NtextBox.TabIndex = 6;
		// Default start number, held as text. It must match the 10 promised in label69's caption.
		this.NtextBox.Text = "10";
		// 
		// filenamecomboBox
		// 
		this.filenamecomboBox.FormattingEnabled = true;
		this.filenamecomboBox.Location = new System.Drawing.Point(100, 131);
		this.filenamecomboBox.Name = "filenamecomboBox";
		this.filenamecomboBox.Size = new System.Drawing.Size(95, 21);
		this.filenamecomboBox.TabIndex = 15;
		// 
		// psrtextBox
		// 
		this.psrtextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Lower;
		// The box is kept lower case and hidden, so the user never types into it. Only code sets
		// or reads it.
		this.psrtextBox.Location = new System.Drawing.Point(481, 211);
		this.psrtextBox.Name = "psrtextBox";
		this.psrtextBox.Size = new System.Drawing.Size(27, 20);
		this.psrtextBox.TabIndex = 14;
		// Hidden boxes still hold and return their Text, so code can use this box as a stored
		// value.
		this.psrtextBox.Visible = false;
		// 
		// button46
		// 
		this.button46.Location = new System.Drawing.Point(11, 129);
		this.button46.Name = "button46";
		this.button46.Size = new System.Drawing.Size(88, 23);
		this.button46.TabIndex = 13;
		this.button46.Text = "Save";
		this.button46.UseVisualStyleBackColor = true;
		this.button46.Click += new System.EventHandler(this.button46_Click);
		// 
		// startdescritiontextBox
		// 
		this.startdescritiontextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
		this.startdescritiontextBox.Location = new System.Drawing.Point(119, 90);
		this.startdescritiontextBox.Name = "startdescritiontextBox";
		this.startdescritiontextBox.Size = new System.Drawing.Size(233, 20);
		this.startdescritiontextBox.TabIndex = 9;
		// The default begins with a space before the parenthesis, and that space is part of the
		// value.
		this.startdescritiontextBox.Text = " (OPERATION DESCRIPTION )";
		// 
		// label34
		// 
		this.label34.AutoSize = true;
		this.label34.Location = new System.Drawing.Point(10, 93);
		this.label34.Name = "label34";
		this.label34.Size = new System.Drawing.Size(109, 13);
		this.label34.TabIndex = 8;
		this.label34.Text = "Operation Description";
		// 
		// label33
		// 
		this.label33.AutoSize = true;
		this.label33.Location = new System.Drawing.Point(27, 53);
		this.label33.Name = "label33";
		this.label33.Size = new System.Drawing.Size(86, 13);
		this.label33.TabIndex = 7;
		this.label33.Text = "Program Number";
		// 
		// programnumbertextBox
		// 
		this.programnumbertextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
		this.programnumbertextBox.Location = new System.Drawing.Point(112, 50);
		this.programnumbertextBox.Name = "programnumbertextBox";
		this.programnumbertextBox.Size = new System.Drawing.Size(63, 20);
		this.programnumbertextBox.TabIndex = 6;
		// The default program number "001" is text, so its leading zeros are kept. Converting it
		// to a number would drop them.
		this.programnumbertextBox.Text = "001";
		this.programnumbertextBox.WordWrap = false;
		// 
		// button19
		// 
		this.button19.Location = new System.Drawing.Point(378, 208);
		this.button19.Name = "button19";
		this.button19.Size = new System.Drawing.Size(75, 23);
		this.button19.TabIndex = 3;
		this.button19.Text = "Send Code";
		this.button19.UseVisualStyleBackColor = true;
		this.button19.Click += new System.EventHandler(this.button19_Click);



		// 
		// ZRapid
		// 
		this.ZRapid.BackColor = System.Drawing.Color.Gainsboro;
		// These are the controls on the "Offset" page. It includes button10, label17 and label19,
		// which are set up earlier in this method.
		this.ZRapid.Controls.Add(this.label18);
		this.ZRapid.Controls.Add(this.label146);
		this.ZRapid.Controls.Add(this.label81);
		this.ZRapid.Controls.Add(this.label80);
		this.ZRapid.Controls.Add(this.label70);
		this.ZRapid.Controls.Add(this.DcomptextBox);
		this.ZRapid.Controls.Add(this.OffsetBox);
		this.ZRapid.Controls.Add(this.groupBox3);
		this.ZRapid.Controls.Add(this.button40);
		this.ZRapid.Controls.Add(this.ZrapoffBox);
		this.ZRapid.Controls.Add(this.label19);
		this.ZRapid.Controls.Add(this.label17);
		this.ZRapid.Controls.Add(this.button10);
		this.ZRapid.Location = new System.Drawing.Point(4, 22);
		this.ZRapid.Name = "ZRapid";
		this.ZRapid.Padding = new System.Windows.Forms.Padding(3);
		this.ZRapid.Size = new System.Drawing.Size(524, 237);
		this.ZRapid.TabIndex = 1;
		// The caption reads "Offset" while the field is named ZRapid. Code refers to the field
		// name.
		this.ZRapid.Text = "Offset";
		// 
		// label18
		// 
		this.label18.AutoSize = true;
		this.label18.Location = new System.Drawing.Point(368, 175);
		this.label18.Name = "label18";
		this.label18.Size = new System.Drawing.Size(15, 13);
		this.label18.TabIndex = 10;
		this.label18.Text = "D";
		// 
		// label146
		// 
		this.label146.AutoSize = true;
		this.label146.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.label146.Location = new System.Drawing.Point(329, 17);
		this.label146.Name = "label146";
		this.label146.Size = new System.Drawing.Size(160, 20);
		this.label146.TabIndex = 7;
		this.label146.Text = "Cutter Compensation";
		// 
		// label81
		// 
		this.label81.AutoSize = true;
		this.label81.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.label81.Location = new System.Drawing.Point(117, 17);
		this.label81.Name = "label81";
		this.label81.Size = new System.Drawing.Size(53, 20);
		this.label81.TabIndex = 9;
		this.label81.Text = "Offset";
		// 
		// label80
		// 
		this.label80.AutoSize = true;
		this.label80.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.label80.Location = new System.Drawing.Point(330, 152);
		this.label80.Name = "label80";
		this.label80.Size = new System.Drawing.Size(168, 15);
		this.label80.TabIndex = 6;
		this.label80.Text = "Cutter Compensation number";
		// 
		// label70
		// 
		this.label70.AutoSize = true;
		this.label70.Location = new System.Drawing.Point(37, 52);
		this.label70.Name = "label70";
		this.label70.Size = new System.Drawing.Size(193, 39);
		this.label70.TabIndex = 8;
		// The two string pieces are joined at compile time into one caption with two line breaks:
		// three lines, 39 pixels high.
		this.label70.Text = "Enter offset number from set up page or\r\nmanually enter  offset number\r\nand posit" +
			"ion to travel to.";
		// 
		// DcomptextBox
		// 
		this.DcomptextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.DcomptextBox.Location = new System.Drawing.Point(389, 170);
		this.DcomptextBox.Name = "DcomptextBox";
		this.DcomptextBox.Size = new System.Drawing.Size(57, 21);
		this.DcomptextBox.TabIndex = 5;
		// 
		// OffsetBox
		// 
		this.OffsetBox.Location = new System.Drawing.Point(120, 106);
		this.OffsetBox.Name = "OffsetBox";
		this.OffsetBox.Size = new System.Drawing.Size(62, 20);
		this.OffsetBox.TabIndex = 7;
		// 
		// groupBox3
		// 
		this.groupBox3.Controls.Add(this.G40radioButton);
		// G40, G41 and G42 are exclusive only inside groupBox3.
		this.groupBox3.Controls.Add(this.radioButtonG41);
		this.groupBox3.Controls.Add(this.G42radioButton);
		// The 9 point group font is inherited by the three radio buttons, which set no font of
		// their own. That is why they are 19 pixels tall while radio buttons elsewhere are 17.
		this.groupBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.groupBox3.Location = new System.Drawing.Point(358, 41);
		this.groupBox3.Name = "groupBox3";
		this.groupBox3.Size = new System.Drawing.Size(131, 108);
		this.groupBox3.TabIndex = 2;
		this.groupBox3.TabStop = false;
		this.groupBox3.Text = "Cutter comp Direction";
		// 
		// G40radioButton
		// 
		this.G40radioButton.AutoSize = true;
		this.G40radioButton.Location = new System.Drawing.Point(20, 35);
		this.G40radioButton.Name = "G40radioButton";
		this.G40radioButton.Size = new System.Drawing.Size(95, 19);
		this.G40radioButton.TabIndex = 2;
		this.G40radioButton.TabStop = true;
		this.G40radioButton.Text = "G40 (cancel)";
		this.G40radioButton.UseVisualStyleBackColor = true;
		// 
		// radioButtonG41
		// 
		this.radioButtonG41.AutoSize = true;
		this.radioButtonG41.Location = new System.Drawing.Point(20, 58);
		this.radioButtonG41.Name = "radioButtonG41";
		this.radioButtonG41.Size = new System.Drawing.Size(79, 19);
		this.radioButtonG41.TabIndex = 1;
		this.radioButtonG41.TabStop = true;
		this.radioButtonG41.Text = "G41 (Left)";
		this.radioButtonG41.UseVisualStyleBackColor = true;
		// 
		// G42radioButton
		// 
		this.G42radioButton.AutoSize = true;
		this.G42radioButton.Location = new System.Drawing.Point(20, 83);
		this.G42radioButton.Name = "G42radioButton";
		this.G42radioButton.Size = new System.Drawing.Size(88, 19);
		this.G42radioButton.TabIndex = 0;
		this.G42radioButton.TabStop = true;
		this.G42radioButton.Text = "G42 (Right)";
		this.G42radioButton.UseVisualStyleBackColor = true;
		// 
		// button40
		// 
		this.button40.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.button40.Location = new System.Drawing.Point(378, 206);
		this.button40.Name = "button40";
		this.button40.Size = new System.Drawing.Size(75, 23);
		this.button40.TabIndex = 3;
		this.button40.Text = "Send";
		this.button40.UseVisualStyleBackColor = true;
		this.button40.Click += new System.EventHandler(this.button40_Click);
		// 
		// ZrapoffBox
		// 
		this.ZrapoffBox.Location = new System.Drawing.Point(120, 147);
		this.ZrapoffBox.Name = "ZrapoffBox";
		this.ZrapoffBox.Size = new System.Drawing.Size(100, 20);
		this.ZrapoffBox.TabIndex = 5;
	



		// 
		// tabPage9
		// 
		this.tabPage9.BackColor = System.Drawing.Color.Gainsboro;
		this.tabPage9.Controls.Add(this.groupBox8);
		this.tabPage9.Controls.Add(this.label149);
		this.tabPage9.Controls.Add(this.Spindlesendbutton);
		this.tabPage9.Controls.Add(this.label65);
		this.tabPage9.Controls.Add(this.SpeedtextBox);
		this.tabPage9.Location = new System.Drawing.Point(4, 22);
		this.tabPage9.Name = "tabPage9";
		this.tabPage9.Padding = new System.Windows.Forms.Padding(3);
		this.tabPage9.Size = new System.Drawing.Size(524, 237);
		this.tabPage9.TabIndex = 8;
		this.tabPage9.Text = "Spindle";
		// 
		// groupBox8
		// 
		this.groupBox8.Controls.Add(this.spindlereverseradioButton);
		// The forward and reverse spindle choices are exclusive inside groupBox8 only.
		this.groupBox8.Controls.Add(this.spindleforwardradioButton);
		this.groupBox8.Location = new System.Drawing.Point(147, 143);
		this.groupBox8.Name = "groupBox8";
		this.groupBox8.Size = new System.Drawing.Size(146, 65);
		this.groupBox8.TabIndex = 9;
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
		this.spindlereverseradioButton.Text = "M04 (Spindle Reverse)";
		this.spindlereverseradioButton.UseVisualStyleBackColor = true;
		// 
		// spindleforwardradioButton
		// 
		this.spindleforwardradioButton.AutoSize = true;
		this.spindleforwardradioButton.Location = new System.Drawing.Point(16, 20);
		this.spindleforwardradioButton.Name = "spindleforwardradioButton";
		this.spindleforwardradioButton.Size = new System.Drawing.Size(131, 17);
		this.spindleforwardradioButton.TabIndex = 0;
		this.spindleforwardradioButton.TabStop = true;
		this.spindleforwardradioButton.Text = "M03 (Spindle Forward)";
		this.spindleforwardradioButton.UseVisualStyleBackColor = true;
		// 
		// label149
		// 
		this.label149.AutoSize = true;
		this.label149.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.label149.Location = new System.Drawing.Point(142, 19);
		this.label149.Name = "label149";
		this.label149.Size = new System.Drawing.Size(267, 25);
		this.label149.TabIndex = 8;
		this.label149.Text = "Spindle direction and RPM";
		// 
		// Spindlesendbutton
		// 
		this.Spindlesendbutton.Location = new System.Drawing.Point(284, 96);
		this.Spindlesendbutton.Name = "Spindlesendbutton";
		this.Spindlesendbutton.Size = new System.Drawing.Size(75, 23);
		this.Spindlesendbutton.TabIndex = 7;
		this.Spindlesendbutton.Text = "Send";
		this.Spindlesendbutton.UseVisualStyleBackColor = true;
		this.Spindlesendbutton.Click += new System.EventHandler(this.Spindlesendbutton_Click);
		// 
		// label65
		// 
		this.label65.AutoSize = true;
		this.label65.Location = new System.Drawing.Point(21, 101);
		this.label65.Name = "label65";
		this.label65.Size = new System.Drawing.Size(109, 13);
		this.label65.TabIndex = 4;
		this.label65.Text = "Spindle Speed (RPM)";
		// 
		// SpeedtextBox
		// 
		this.SpeedtextBox.Location = new System.Drawing.Point(147, 96);
		this.SpeedtextBox.Name = "SpeedtextBox";
		this.SpeedtextBox.Size = new System.Drawing.Size(100, 20);
		this.SpeedtextBox.TabIndex = 0;
		// The spindle speed default is "400" as text. The label marks the unit as RPM.
		this.SpeedtextBox.Text = "400";
		// 
		// tabPage12
		// 
		this.tabPage12.BackColor = System.Drawing.Color.Gainsboro;
		this.tabPage12.Controls.Add(this.label151);
		this.tabPage12.Controls.Add(this.groupBox10);
		this.tabPage12.Controls.Add(this.groupBox9);
		this.tabPage12.Controls.Add(this.label78);
		this.tabPage12.Controls.Add(this.button44);
		this.tabPage12.Controls.Add(this.label77);
		this.tabPage12.Controls.Add(this.feedtextBox11);
		this.tabPage12.Controls.Add(this.angletextBox2);
		this.tabPage12.Location = new System.Drawing.Point(4, 22);
		this.tabPage12.Name = "tabPage12";
		this.tabPage12.Padding = new System.Windows.Forms.Padding(3);
		this.tabPage12.Size = new System.Drawing.Size(524, 237);
		this.tabPage12.TabIndex = 9;
		this.tabPage12.Text = "4th Axis";
		// 
		// label151
		// 
		this.label151.AutoSize = true;
		this.label151.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.label151.Location = new System.Drawing.Point(173, 21);
		this.label151.Name = "label151";
		this.label151.Size = new System.Drawing.Size(167, 25);
		this.label151.TabIndex = 10;
		this.label151.Text = "4th Axis rotation";
		// 
		// groupBox10
		// 
		this.groupBox10.Controls.Add(this.bradioButton2);
		// The A and B axis choices make one exclusive pair inside groupBox10.
		this.groupBox10.Controls.Add(this.aradioButton1);
		this.groupBox10.Location = new System.Drawing.Point(12, 51);
		this.groupBox10.Name = "groupBox10";
		this.groupBox10.Size = new System.Drawing.Size(103, 70);
		this.groupBox10.TabIndex = 8;
		this.groupBox10.TabStop = false;
		this.groupBox10.Text = "Axis Name";
		// 
		// bradioButton2
		// 
		this.bradioButton2.AutoSize = true;
		this.bradioButton2.Location = new System.Drawing.Point(21, 40);
		this.bradioButton2.Name = "bradioButton2";
		this.bradioButton2.Size = new System.Drawing.Size(54, 17);
		this.bradioButton2.TabIndex = 1;
		this.bradioButton2.TabStop = true;
		this.bradioButton2.Text = "B Axis";
		this.bradioButton2.UseVisualStyleBackColor = true;
		// 
		// aradioButton1
		// 
		this.aradioButton1.AutoSize = true;
		this.aradioButton1.Location = new System.Drawing.Point(21, 16);
		this.aradioButton1.Name = "aradioButton1";
		this.aradioButton1.Size = new System.Drawing.Size(54, 17);
		this.aradioButton1.TabIndex = 0;
		this.aradioButton1.TabStop = true;
		this.aradioButton1.Text = "A Axis";
		this.aradioButton1.UseVisualStyleBackColor = true;
		// 
		// groupBox9
		// 
		this.groupBox9.Controls.Add(this.nietherradioButton3);
		// Feed, Rapid and the no-motion option are exclusive inside groupBox9. Each of the three
		// raises CheckedChanged for both the button gaining the check and the one losing it.
		this.groupBox9.Controls.Add(this.rapidradioButton11);
		this.groupBox9.Controls.Add(this.feedradioButton11);
		this.groupBox9.Location = new System.Drawing.Point(13, 127);
		this.groupBox9.Name = "groupBox9";
		this.groupBox9.Size = new System.Drawing.Size(239, 92);
		this.groupBox9.TabIndex = 7;
		this.groupBox9.TabStop = false;
		this.groupBox9.Text = "Feed Or Rapid";
		// 
		// nietherradioButton3
		// 
		this.nietherradioButton3.AutoSize = true;
		this.nietherradioButton3.Location = new System.Drawing.Point(19, 69);
		this.nietherradioButton3.Name = "nietherradioButton3";
		this.nietherradioButton3.Size = new System.Drawing.Size(209, 17);
		this.nietherradioButton3.TabIndex = 2;
		this.nietherradioButton3.TabStop = true;
		this.nietherradioButton3.Text = "No Feed Or Rapid (For Canned Cycles)";
		this.nietherradioButton3.UseVisualStyleBackColor = true;
		// This fires both when the option is selected and when it is cleared by another choice in
		// groupBox9, so the handler has to check Checked.
		this.nietherradioButton3.CheckedChanged += new System.EventHandler(this.nietherradioButton3_CheckedChanged);
		// 
		// rapidradioButton11
		// 
		this.rapidradioButton11.AutoSize = true;
		this.rapidradioButton11.Location = new System.Drawing.Point(19, 46);
		this.rapidradioButton11.Name = "rapidradioButton11";
		this.rapidradioButton11.Size = new System.Drawing.Size(53, 17);
		this.rapidradioButton11.TabIndex = 1;
		this.rapidradioButton11.TabStop = true;
		this.rapidradioButton11.Text = "Rapid";
		this.rapidradioButton11.UseVisualStyleBackColor = true;
		this.rapidradioButton11.CheckedChanged += new System.EventHandler(this.rapidradioButton11_CheckedChanged);
		// 
		// feedradioButton11
		// 
		this.feedradioButton11.AutoSize = true;
		this.feedradioButton11.Location = new System.Drawing.Point(19, 18);
		this.feedradioButton11.Name = "feedradioButton11";
		this.feedradioButton11.Size = new System.Drawing.Size(49, 17);
		this.feedradioButton11.TabIndex = 0;
		this.feedradioButton11.TabStop = true;
		this.feedradioButton11.Text = "Feed";
		this.feedradioButton11.UseVisualStyleBackColor = true;
		this.feedradioButton11.CheckedChanged += new System.EventHandler(this.feedradioButton11_CheckedChanged);
		// 
		// label78
		// 
		this.label78.AutoSize = true;
		this.label78.Location = new System.Drawing.Point(288, 104);
		this.label78.Name = "label78";
		this.label78.Size = new System.Drawing.Size(85, 13);
		this.label78.TabIndex = 3;
		this.label78.Text = "Feed Rate (IPM)";
		// 
		// button44
		// 
		this.button44.Location = new System.Drawing.Point(333, 173);
		this.button44.Name = "button44";
		this.button44.Size = new System.Drawing.Size(75, 23);
		this.button44.TabIndex = 5;
		this.button44.Text = "Send";
		this.button44.UseVisualStyleBackColor = true;
		this.button44.Click += new System.EventHandler(this.button44_Click);
		// 
		// label77
		// 
		this.label77.AutoSize = true;
		this.label77.Location = new System.Drawing.Point(330, 71);
		this.label77.Name = "label77";
		this.label77.Size = new System.Drawing.Size(34, 13);
		this.label77.TabIndex = 2;
		this.label77.Text = "Angle";
		// 
		// feedtextBox11
		// 
		this.feedtextBox11.Location = new System.Drawing.Point(379, 101);
		this.feedtextBox11.Name = "feedtextBox11";
		this.feedtextBox11.Size = new System.Drawing.Size(100, 20);
		// The feed rate box starts empty, while the label marks the unit as IPM. An empty string
		// is a possible value when read.
		this.feedtextBox11.TabIndex = 1;
		// 
		// angletextBox2
		// 
		this.angletextBox2.Location = new System.Drawing.Point(379, 64);
		this.angletextBox2.Name = "angletextBox2";
		this.angletextBox2.Size = new System.Drawing.Size(100, 20);
		this.angletextBox2.TabIndex = 0;
	







		// 
		// tabPage7
		// 
		this.tabPage7.BackColor = System.Drawing.Color.Gainsboro;
		// These are the controls on the "Engrave" page: depth, rapid, feed, rotation, start
		// position, letter size and the text to cut.
		this.tabPage7.Controls.Add(this.label13);
		this.tabPage7.Controls.Add(this.button38);
		this.tabPage7.Controls.Add(this.label4);
		this.tabPage7.Controls.Add(this.label3);
		this.tabPage7.Controls.Add(this.rotatetextBox);
		this.tabPage7.Controls.Add(this.label168);
		this.tabPage7.Controls.Add(this.zfeedtextBox);
		this.tabPage7.Controls.Add(this.textBox4);
		this.tabPage7.Controls.Add(this.textzrapidtextBox);
		this.tabPage7.Controls.Add(this.groupBox16);
		this.tabPage7.Controls.Add(this.textfeedratetextBox);
		this.tabPage7.Controls.Add(this.label167);
		this.tabPage7.Controls.Add(this.textsendbutton);
		this.tabPage7.Controls.Add(this.label166);
		this.tabPage7.Controls.Add(this.label165);
		this.tabPage7.Controls.Add(this.label164);
		this.tabPage7.Controls.Add(this.label163);
		this.tabPage7.Controls.Add(this.textxtextBox);
		this.tabPage7.Controls.Add(this.textytextBox);
		this.tabPage7.Controls.Add(this.texttextBox);
		this.tabPage7.Location = new System.Drawing.Point(4, 22);
		this.tabPage7.Name = "tabPage7";
		this.tabPage7.Padding = new System.Windows.Forms.Padding(3);
		this.tabPage7.Size = new System.Drawing.Size(524, 237);
		this.tabPage7.TabIndex = 11;
		this.tabPage7.Text = "Engrave";
		// 
		// label13
		// 
		this.label13.AutoSize = true;
		this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.label13.Location = new System.Drawing.Point(376, 29);
		this.label13.Name = "label13";
		this.label13.Size = new System.Drawing.Size(92, 25);
		this.label13.TabIndex = 21;
		this.label13.Text = "Engrave";
		// 
		// button38
		// 
		this.button38.Location = new System.Drawing.Point(270, 188);
		this.button38.Name = "button38";
		this.button38.Size = new System.Drawing.Size(75, 23);
		this.button38.TabIndex = 20;
		this.button38.Text = "Help";
		this.button38.UseVisualStyleBackColor = true;
		// 
		// label4
		// 
		this.label4.AutoSize = true;
		this.label4.Location = new System.Drawing.Point(3, 157);
		this.label4.Name = "label4";
		this.label4.Size = new System.Drawing.Size(80, 13);
		this.label4.TabIndex = 19;
		this.label4.Text = "Rotate degrees";
		// 
		// label3
		// 
		this.label3.AutoSize = true;
		this.label3.Location = new System.Drawing.Point(147, 3);
		this.label3.Name = "label3";
		this.label3.Size = new System.Drawing.Size(162, 52);
		this.label3.TabIndex = 18;
		this.label3.Text = "This is a Beta vesion.\r\nBe careful and please report \r\nproblems to:\r\nsupport@vend" +
			"or.example";
		// 
		// rotatetextBox
		// 
		this.rotatetextBox.Location = new System.Drawing.Point(95, 154);
		this.rotatetextBox.Name = "rotatetextBox";
		this.rotatetextBox.Size = new System.Drawing.Size(40, 20);
		this.rotatetextBox.TabIndex = 17;
		// The rotation default "33" is held as text, in degrees per the label beside it.
		this.rotatetextBox.Text = "33";
		// 
		// label168
		// 
		this.label168.AutoSize = true;
		this.label168.Location = new System.Drawing.Point(13, 70);
		this.label168.Name = "label168";
		this.label168.Size = new System.Drawing.Size(44, 13);
		this.label168.TabIndex = 16;
		this.label168.Text = "Z depth";
		// 
		// zfeedtextBox
		// 
		this.zfeedtextBox.Location = new System.Drawing.Point(65, 67);
		this.zfeedtextBox.Name = "zfeedtextBox";
		this.zfeedtextBox.Size = new System.Drawing.Size(70, 20);
		this.zfeedtextBox.TabIndex = 15;
		// The depth default is negative and has no leading zero ("-.01"). Anything reading it has
		// to accept both a sign and a leading decimal point.
		this.zfeedtextBox.Text = "-.01";
		// 
		// textBox4
		// 
		this.textBox4.Location = new System.Drawing.Point(245, 217);
		this.textBox4.Name = "textBox4";
		this.textBox4.Size = new System.Drawing.Size(100, 20);
		this.textBox4.TabIndex = 14;
	

		// Hidden from the start. Its Text can still be set and read while it is invisible.
		this.textBox4.Visible = false;
		// 
		// textzrapidtextBox
		// 
		this.textzrapidtextBox.Location = new System.Drawing.Point(65, 12);
		this.textzrapidtextBox.Name = "textzrapidtextBox";
		this.textzrapidtextBox.Size = new System.Drawing.Size(70, 20);
		this.textzrapidtextBox.TabIndex = 13;
		// The Z rapid default for engraving is "11". It is a separate value from the Z boxes on
		// the Offset page.
		this.textzrapidtextBox.Text = "11";
		// 
		// groupBox16
		// 
		this.groupBox16.Controls.Add(this.size3_8radioButton);
		// The seven letter sizes are one exclusive set inside groupBox16.
		this.groupBox16.Controls.Add(this.size1radioButton);
		this.groupBox16.Controls.Add(this.size1_8radioButton);
		this.groupBox16.Controls.Add(this.size3_16radioButton);
		this.groupBox16.Controls.Add(this.size5radioButton);
		this.groupBox16.Controls.Add(this.size2_5radioButton);
		this.groupBox16.Controls.Add(this.size3_4radioButton);
		this.groupBox16.Location = new System.Drawing.Point(150, 60);
		this.groupBox16.Name = "groupBox16";
		this.groupBox16.Size = new System.Drawing.Size(103, 144);
		this.groupBox16.TabIndex = 12;
		this.groupBox16.TabStop = false;
		this.groupBox16.Text = "Letter Size";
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
		// The size buttons are stacked largest to smallest by Location Y: 1.0 at 15, .65 at 31, .5
		// at 50, .375 at 73, .25 at 87, .1875 at 110 and .125 at 127. Add order does not set this
		// stacking.
		this.size1radioButton.Location = new System.Drawing.Point(12, 15);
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
		this.textfeedratetextBox.Location = new System.Drawing.Point(65, 128);
		this.textfeedratetextBox.Name = "textfeedratetextBox";
		this.textfeedratetextBox.Size = new System.Drawing.Size(70, 20);
		this.textfeedratetextBox.TabIndex = 11;
		// The feed rate default ".008" has no leading zero, so it needs the same parsing as the
		// depth value.
		this.textfeedratetextBox.Text = ".008";
		// 
		// label167
		// 
		this.label167.AutoSize = true;
		this.label167.Location = new System.Drawing.Point(13, 15);
		this.label167.Name = "label167";
		this.label167.Size = new System.Drawing.Size(45, 13);
		this.label167.TabIndex = 10;
		this.label167.Text = "Z Rapid";
		// 
		// textsendbutton
		// 
		this.textsendbutton.Location = new System.Drawing.Point(270, 131);
		this.textsendbutton.Name = "textsendbutton";
		this.textsendbutton.Size = new System.Drawing.Size(75, 23);
		this.textsendbutton.TabIndex = 9;
		this.textsendbutton.Text = "Send";
		this.textsendbutton.UseVisualStyleBackColor = true;
		this.textsendbutton.Click += new System.EventHandler(this.textsendbutton_Click);
		// 
		// label166
		// 
		this.label166.AutoSize = true;
		this.label166.Location = new System.Drawing.Point(6, 131);
		this.label166.Name = "label166";
		this.label166.Size = new System.Drawing.Size(49, 13);
		this.label166.TabIndex = 7;
		this.label166.Text = "Feedrate";
		// 
		// label165
		// 
		this.label165.AutoSize = true;
		this.label165.Location = new System.Drawing.Point(81, 191);
		this.label165.Name = "label165";
		this.label165.Size = new System.Drawing.Size(28, 13);
		this.label165.TabIndex = 6;
		this.label165.Text = "Text";
		// 
		// label164
		// 
		this.label164.AutoSize = true;
		this.label164.Location = new System.Drawing.Point(20, 103);
		this.label164.Name = "label164";
		this.label164.Size = new System.Drawing.Size(37, 13);
		this.label164.TabIndex = 5;
		this.label164.Text = "Y start";
		// 
		// label163
		// 
		this.label163.AutoSize = true;
		







	}
}
}
