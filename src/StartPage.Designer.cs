namespace CNCCodeShooter3_751
{
    partial class StartPage
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CNCCodeShooter3_751.StartPage));
            this.sendButton = new System.Windows.Forms.Button();
            this.buttonrecieve = new System.Windows.Forms.Button();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closeTerminalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.button4 = new System.Windows.Forms.Button();
            this.porttextBox = new System.Windows.Forms.TextBox();
            this.BaudRateComboBox = new System.Windows.Forms.ComboBox();
            this.dataBitsComboBox = new System.Windows.Forms.ComboBox();
            this.parityComboBox = new System.Windows.Forms.ComboBox();
            this.stopBitComboBox = new System.Windows.Forms.ComboBox();
            this.stopBitLabel1 = new System.Windows.Forms.Label();
            this.PortNamecombo = new System.Windows.Forms.ComboBox();
            this.portLabel = new System.Windows.Forms.Label();
            this.handshakelabel = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.handshakeNoneradioButton = new System.Windows.Forms.RadioButton();
            this.RTSradioButton = new System.Windows.Forms.RadioButton();
            this.handshakeXOnXOffradioButton = new System.Windows.Forms.RadioButton();
            this.readTimeOutLabel = new System.Windows.Forms.Label();
            this.baudRateLabel1 = new System.Windows.Forms.Label();
            this.parityLabel = new System.Windows.Forms.Label();
            this.databitslabel = new System.Windows.Forms.Label();
            this.savestatusbutton = new System.Windows.Forms.Button();
            this.messagelabel1 = new System.Windows.Forms.Label();
            this.closeportbutton = new System.Windows.Forms.Button();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.filenamecomboBox = new System.Windows.Forms.ComboBox();
            this.button1 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.button3 = new System.Windows.Forms.Button();
            this.label11 = new System.Windows.Forms.Label();
            this.menuStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // sendButton
            // 
            this.sendButton.Location = new System.Drawing.Point(655, 162);
            this.sendButton.Name = "sendButton";
            this.sendButton.Size = new System.Drawing.Size(115, 23);
            this.sendButton.TabIndex = 0;
            this.sendButton.Text = "Send Program";
            this.sendButton.UseVisualStyleBackColor = true;
            this.sendButton.Click += new System.EventHandler(this.button1_Click);
            // 
            // buttonrecieve
            // 
            this.buttonrecieve.Location = new System.Drawing.Point(655, 202);
            this.buttonrecieve.Name = "buttonrecieve";
            this.buttonrecieve.Size = new System.Drawing.Size(115, 23);
            this.buttonrecieve.TabIndex = 2;
            this.buttonrecieve.Text = "Recieve Program";
            this.buttonrecieve.UseVisualStyleBackColor = true;
            this.buttonrecieve.Click += new System.EventHandler(this.buttonrecieve_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exitToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(910, 24);
            this.menuStrip1.TabIndex = 3;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.menuStrip1_ItemClicked);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.closeTerminalToolStripMenuItem});
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.exitToolStripMenuItem.Text = "&Exit";
            // 
            // closeTerminalToolStripMenuItem
            // 
            this.closeTerminalToolStripMenuItem.Name = "closeTerminalToolStripMenuItem";
            this.closeTerminalToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.closeTerminalToolStripMenuItem.Text = "&Close Terminal";
            this.closeTerminalToolStripMenuItem.Click += new System.EventHandler(this.closeTerminalToolStripMenuItem_Click);
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(655, 274);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(115, 23);
            this.button4.TabIndex = 6;
            this.button4.Text = "Close This Page";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // porttextBox
            // 
            this.porttextBox.Dock = System.Windows.Forms.DockStyle.Left;
            this.porttextBox.Location = new System.Drawing.Point(0, 24);
            this.porttextBox.Multiline = true;
            this.porttextBox.Name = "porttextBox";
            this.porttextBox.Size = new System.Drawing.Size(349, 630);
            this.porttextBox.TabIndex = 7;
            // 
            // BaudRateComboBox
            // 
            this.BaudRateComboBox.FormattingEnabled = true;
            this.BaudRateComboBox.Location = new System.Drawing.Point(358, 76);
            this.BaudRateComboBox.Name = "BaudRateComboBox";
            this.BaudRateComboBox.Size = new System.Drawing.Size(121, 21);
            this.BaudRateComboBox.TabIndex = 8;
            // 
            // dataBitsComboBox
            // 
            this.dataBitsComboBox.FormattingEnabled = true;
            this.dataBitsComboBox.Location = new System.Drawing.Point(358, 119);
            this.dataBitsComboBox.Name = "dataBitsComboBox";
            this.dataBitsComboBox.Size = new System.Drawing.Size(121, 21);
            this.dataBitsComboBox.TabIndex = 9;
            // 
            // parityComboBox
            // 
            this.parityComboBox.FormattingEnabled = true;
            this.parityComboBox.Location = new System.Drawing.Point(358, 162);
            this.parityComboBox.Name = "parityComboBox";
            this.parityComboBox.Size = new System.Drawing.Size(121, 21);
            this.parityComboBox.TabIndex = 10;
            // 
            // stopBitComboBox
            // 
            this.stopBitComboBox.FormattingEnabled = true;
            this.stopBitComboBox.Location = new System.Drawing.Point(358, 204);
            this.stopBitComboBox.Name = "stopBitComboBox";
            this.stopBitComboBox.Size = new System.Drawing.Size(121, 21);
            this.stopBitComboBox.TabIndex = 11;
            // 
            // stopBitLabel1
            // 
            this.stopBitLabel1.AutoSize = true;
            this.stopBitLabel1.Location = new System.Drawing.Point(355, 436);
            this.stopBitLabel1.Name = "stopBitLabel1";
            this.stopBitLabel1.Size = new System.Drawing.Size(48, 13);
            this.stopBitLabel1.TabIndex = 13;
            this.stopBitLabel1.Text = "Stop bits";
            // 
            // PortNamecombo
            // 
            this.PortNamecombo.FormattingEnabled = true;
            this.PortNamecombo.Location = new System.Drawing.Point(650, 100);
            this.PortNamecombo.Name = "PortNamecombo";
            this.PortNamecombo.Size = new System.Drawing.Size(109, 21);
            this.PortNamecombo.TabIndex = 14;
            // 
            // portLabel
            // 
            this.portLabel.AutoSize = true;
            this.portLabel.Location = new System.Drawing.Point(355, 481);
            this.portLabel.Name = "portLabel";
            this.portLabel.Size = new System.Drawing.Size(50, 13);
            this.portLabel.TabIndex = 15;
            this.portLabel.Text = "port label";
            // 
            // handshakelabel
            // 
            this.handshakelabel.AutoSize = true;
            this.handshakelabel.Location = new System.Drawing.Point(355, 462);
            this.handshakelabel.Name = "handshakelabel";
            this.handshakelabel.Size = new System.Drawing.Size(62, 13);
            this.handshakelabel.TabIndex = 16;
            this.handshakelabel.Text = "Handshake";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.handshakeNoneradioButton);
            this.groupBox1.Controls.Add(this.RTSradioButton);
            this.groupBox1.Controls.Add(this.handshakeXOnXOffradioButton);
            this.groupBox1.Location = new System.Drawing.Point(358, 231);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(141, 92);
            this.groupBox1.TabIndex = 17;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Flow Control";
            // 
            // handshakeNoneradioButton
            // 
            this.handshakeNoneradioButton.AutoSize = true;
            this.handshakeNoneradioButton.Location = new System.Drawing.Point(24, 66);
            this.handshakeNoneradioButton.Name = "handshakeNoneradioButton";
            this.handshakeNoneradioButton.Size = new System.Drawing.Size(97, 17);
            this.handshakeNoneradioButton.TabIndex = 2;
            this.handshakeNoneradioButton.TabStop = true;
            this.handshakeNoneradioButton.Text = "No Handshake";
            this.handshakeNoneradioButton.UseVisualStyleBackColor = true;
            // 
            // RTSradioButton
            // 
            this.RTSradioButton.AutoSize = true;
            this.RTSradioButton.Location = new System.Drawing.Point(24, 45);
            this.RTSradioButton.Name = "RTSradioButton";
            this.RTSradioButton.Size = new System.Drawing.Size(47, 17);
            this.RTSradioButton.TabIndex = 1;
            this.RTSradioButton.TabStop = true;
            this.RTSradioButton.Text = "RTS";
            this.RTSradioButton.UseVisualStyleBackColor = true;
            // 
            // handshakeXOnXOffradioButton
            // 
            this.handshakeXOnXOffradioButton.AutoSize = true;
            this.handshakeXOnXOffradioButton.Location = new System.Drawing.Point(24, 20);
            this.handshakeXOnXOffradioButton.Name = "handshakeXOnXOffradioButton";
            this.handshakeXOnXOffradioButton.Size = new System.Drawing.Size(65, 17);
            this.handshakeXOnXOffradioButton.TabIndex = 0;
            this.handshakeXOnXOffradioButton.TabStop = true;
            this.handshakeXOnXOffradioButton.Text = "XOnXoff";
            this.handshakeXOnXOffradioButton.UseVisualStyleBackColor = true;
            // 
            // readTimeOutLabel
            // 
            this.readTimeOutLabel.AutoSize = true;
            this.readTimeOutLabel.Location = new System.Drawing.Point(355, 334);
            this.readTimeOutLabel.Name = "readTimeOutLabel";
            this.readTimeOutLabel.Size = new System.Drawing.Size(70, 13);
            this.readTimeOutLabel.TabIndex = 18;
            this.readTimeOutLabel.Text = "Read timeout";
            // 
            // baudRateLabel1
            // 
            this.baudRateLabel1.AutoSize = true;
            this.baudRateLabel1.Location = new System.Drawing.Point(355, 360);
            this.baudRateLabel1.Name = "baudRateLabel1";
            this.baudRateLabel1.Size = new System.Drawing.Size(58, 13);
            this.baudRateLabel1.TabIndex = 19;
            this.baudRateLabel1.Text = "Baud Rate";
            // 
            // parityLabel
            // 
            this.parityLabel.AutoSize = true;
            this.parityLabel.Location = new System.Drawing.Point(355, 385);
            this.parityLabel.Name = "parityLabel";
            this.parityLabel.Size = new System.Drawing.Size(32, 13);
            this.parityLabel.TabIndex = 20;
            this.parityLabel.Text = "parity";
            // 
            // databitslabel
            // 
            this.databitslabel.AutoSize = true;
            this.databitslabel.Location = new System.Drawing.Point(355, 409);
            this.databitslabel.Name = "databitslabel";
            this.databitslabel.Size = new System.Drawing.Size(47, 13);
            this.databitslabel.TabIndex = 21;
            this.databitslabel.Text = "data bits";
            // 
            // savestatusbutton
            // 
            this.savestatusbutton.Location = new System.Drawing.Point(655, 133);
            this.savestatusbutton.Name = "savestatusbutton";
            this.savestatusbutton.Size = new System.Drawing.Size(109, 23);
            this.savestatusbutton.TabIndex = 22;
            this.savestatusbutton.Text = "Save Settings";
            this.savestatusbutton.UseVisualStyleBackColor = true;
            this.savestatusbutton.Click += new System.EventHandler(this.savestatusbutton_Click);
            // 
            // messagelabel1
            // 
            this.messagelabel1.AutoSize = true;
            this.messagelabel1.Location = new System.Drawing.Point(355, 505);
            this.messagelabel1.Name = "messagelabel1";
            this.messagelabel1.Size = new System.Drawing.Size(50, 13);
            this.messagelabel1.TabIndex = 23;
            this.messagelabel1.Text = "Message";
            // 
            // closeportbutton
            // 
            this.closeportbutton.Location = new System.Drawing.Point(655, 239);
            this.closeportbutton.Name = "closeportbutton";
            this.closeportbutton.Size = new System.Drawing.Size(115, 23);
            this.closeportbutton.TabIndex = 24;
            this.closeportbutton.Text = "Close Port";
            this.closeportbutton.UseVisualStyleBackColor = true;
            this.closeportbutton.Click += new System.EventHandler(this.closeportbutton_Click);
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(466, 520);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(245, 88);
            this.textBox1.TabIndex = 26;
            // 
            // filenamecomboBox
            // 
            this.filenamecomboBox.FormattingEnabled = true;
            this.filenamecomboBox.Location = new System.Drawing.Point(623, 52);
            this.filenamecomboBox.Name = "filenamecomboBox";
            this.filenamecomboBox.Size = new System.Drawing.Size(141, 21);
            this.filenamecomboBox.TabIndex = 28;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(519, 52);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(98, 23);
            this.button1.TabIndex = 29;
            this.button1.Text = "Use Processor";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click_1);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(635, 36);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(129, 13);
            this.label1.TabIndex = 30;
            this.label1.Text = "Choose a configuation file";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(355, 27);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(184, 26);
            this.label3.TabIndex = 31;
            this.label3.Text = "Set the Communications settings here\r\n or use a configuration file.";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(667, 79);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(92, 13);
            this.label4.TabIndex = 32;
            this.label4.Text = "Choose COM Port";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(380, 188);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(49, 13);
            this.label5.TabIndex = 33;
            this.label5.Text = "Stop Bits";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(384, 143);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(33, 13);
            this.label6.TabIndex = 34;
            this.label6.Text = "Parity";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(384, 103);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(50, 13);
            this.label7.TabIndex = 35;
            this.label7.Text = "Data Bits";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(369, 61);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(58, 13);
            this.label8.TabIndex = 36;
            this.label8.Text = "Baud Rate";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(505, 255);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(122, 143);
            this.label2.TabIndex = 37;
            this.label2.Text = "Paste a program in the\r\nTextbox to send it\r\n to the Machine.\r\n\r\nSome Machines req" +
                "uire\r\n a $ sign before Program\r\n number and a % \r\nbefore first N Block.\r\n\r\nAlso the" +
                "y require a % \r\nafter a M30 or M02.";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(491, 79);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(153, 156);
            this.label9.TabIndex = 38;
            this.label9.Text = resources.GetString("label9.Text");
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(655, 314);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(107, 23);
            this.button2.TabIndex = 39;
            this.button2.Text = "Add line spacing ";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(652, 340);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(141, 78);
            this.label10.TabIndex = 40;
            this.label10.Text = "Add line spacing\r\nto downloaded programs\r\nat N block.\r\nThis only works for prog" +
                "rams\r\nthat are numbered.\r\n ";
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(655, 423);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(123, 23);
            this.button3.TabIndex = 41;
            this.button3.Text = "Remove blank lines";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(652, 455);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(134, 39);
            this.label11.TabIndex = 42;
            this.label11.Text = "Remove blank lines\r\nfrom downloaded programs\r\nafter adding line spacing.";
            // 
            // StartPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(910, 654);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.filenamecomboBox);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.closeportbutton);
            this.Controls.Add(this.messagelabel1);
            this.Controls.Add(this.savestatusbutton);
            this.Controls.Add(this.databitslabel);
            this.Controls.Add(this.parityLabel);
            this.Controls.Add(this.baudRateLabel1);
            this.Controls.Add(this.readTimeOutLabel);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.handshakelabel);
            this.Controls.Add(this.portLabel);
            this.Controls.Add(this.PortNamecombo);
            this.Controls.Add(this.stopBitLabel1);
            this.Controls.Add(this.stopBitComboBox);
            this.Controls.Add(this.parityComboBox);
            this.Controls.Add(this.dataBitsComboBox);
            this.Controls.Add(this.BaudRateComboBox);
            this.Controls.Add(this.porttextBox);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.buttonrecieve);
            this.Controls.Add(this.sendButton);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "StartPage";
            this.Text = "CNC Code Shooter Mill";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.StartPage_Closing);
            this.Load += new System.EventHandler(this.StartPage_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button sendButton;
        private System.Windows.Forms.Button buttonrecieve;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.ToolStripMenuItem closeTerminalToolStripMenuItem;
        private System.Windows.Forms.TextBox porttextBox;
        private System.Windows.Forms.ComboBox BaudRateComboBox;
        private System.Windows.Forms.ComboBox dataBitsComboBox;
        private System.Windows.Forms.ComboBox parityComboBox;
        private System.Windows.Forms.ComboBox stopBitComboBox;
        private System.Windows.Forms.Label stopBitLabel1;
        private System.Windows.Forms.ComboBox PortNamecombo;
        private System.Windows.Forms.Label portLabel;
        private System.Windows.Forms.Label handshakelabel;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton handshakeNoneradioButton;
        private System.Windows.Forms.RadioButton RTSradioButton;
        private System.Windows.Forms.RadioButton handshakeXOnXOffradioButton;
        private System.Windows.Forms.Label readTimeOutLabel;
        private System.Windows.Forms.Label baudRateLabel1;
        private System.Windows.Forms.Label parityLabel;
        private System.Windows.Forms.Label databitslabel;
        private System.Windows.Forms.Button savestatusbutton;
        private System.Windows.Forms.Label messagelabel1;
        private System.Windows.Forms.Button closeportbutton;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.ComboBox filenamecomboBox;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Label label11;
    }
}
