using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.IO.Ports;
using System.Drawing.Printing;
using System.Threading;
using System.Resources;
using OpenTK;
using OpenTK.Graphics.OpenGL;
using OpenTK.Graphics;
using System.Xml.Serialization;

namespace CNCCodeShooter3_751
{
    public partial class dimensionForm : Form
    {
        /// <summary>
        /// Creates all controls and suspends their layouts before setting properties;
        /// InitializeComponentPart2 through Part6 continue the setup in order.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.anglecodetextBox = new System.Windows.Forms.TextBox();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.selectAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.renumberSelectedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cutToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.copyToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.isclosedtextBox = new System.Windows.Forms.TextBox();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openDxfToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveAs2010DxfToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveAs2004DxfToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveAs2004DxfToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.saveTapeFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveAsTapeFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openTapeFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printTapeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pageSetupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printPreviewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closeMillShoterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveDxfToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.expandProgramToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.shrinkProgramToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.findAndReplaceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.findToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.findAndReplaceToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.replaceAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.findAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.metricToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.inchesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.suToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.calclatorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mAndGCodesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fractionalAndDrillChartToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.filelabel = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.insertlabel = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.button56 = new System.Windows.Forms.Button();
            this.button41 = new System.Windows.Forms.Button();
            this.button8 = new System.Windows.Forms.Button();
            this.insertrapidybutton = new System.Windows.Forms.Button();
            this.insert16button = new System.Windows.Forms.Button();
            this.button47 = new System.Windows.Forms.Button();
            this.insertspindlebutton = new System.Windows.Forms.Button();
            this.inserthomebutton = new System.Windows.Forms.Button();
            this.insertoffsetbutton = new System.Windows.Forms.Button();
            this.insertprogrambutton = new System.Windows.Forms.Button();
            this.insertcommentsbutton = new System.Windows.Forms.Button();
            this.insert1button = new System.Windows.Forms.Button();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.printDialog2 = new System.Windows.Forms.PrintDialog();
            this.printDocument2 = new System.Drawing.Printing.PrintDocument();
            this.pageSetupDialog2 = new System.Windows.Forms.PageSetupDialog();
            this.findpanel = new System.Windows.Forms.Panel();
            this.replacebutton = new System.Windows.Forms.Button();
            this.Findbutton = new System.Windows.Forms.Button();
            this.button143 = new System.Windows.Forms.Button();
            this.replacetextBox = new System.Windows.Forms.TextBox();
            this.replacelabel = new System.Windows.Forms.Label();
            this.label217 = new System.Windows.Forms.Label();
            this.findtextBox = new System.Windows.Forms.TextBox();
            this.findlabel = new System.Windows.Forms.Label();
            this.textBox31 = new System.Windows.Forms.TextBox();
            this.panel6 = new System.Windows.Forms.Panel();
            this.label158 = new System.Windows.Forms.Label();
            this.groupBox20 = new System.Windows.Forms.GroupBox();
            this.subtractradioButton = new System.Windows.Forms.RadioButton();
            this.addradioButton = new System.Windows.Forms.RadioButton();
            this.groupBox19 = new System.Windows.Forms.GroupBox();
            this.ZradioButton = new System.Windows.Forms.RadioButton();
            this.xradioButton = new System.Windows.Forms.RadioButton();
            this.button79 = new System.Windows.Forms.Button();
            this.button78 = new System.Windows.Forms.Button();
            this.textBox45 = new System.Windows.Forms.TextBox();
            this.textBox44 = new System.Windows.Forms.TextBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.panel8 = new System.Windows.Forms.Panel();
            this.dxffilelabel = new System.Windows.Forms.Label();
            this.textBox51 = new System.Windows.Forms.TextBox();
            this.button103 = new System.Windows.Forms.Button();
            this.button102 = new System.Windows.Forms.Button();
            this.button101 = new System.Windows.Forms.Button();
            this.button100 = new System.Windows.Forms.Button();
            this.label253 = new System.Windows.Forms.Label();
            this.label252 = new System.Windows.Forms.Label();
            this.textBox50 = new System.Windows.Forms.TextBox();
            this.button99 = new System.Windows.Forms.Button();
            this.button98 = new System.Windows.Forms.Button();
            this.button88 = new System.Windows.Forms.Button();
            this.button86 = new System.Windows.Forms.Button();
            this.button87 = new System.Windows.Forms.Button();
            this.button84 = new System.Windows.Forms.Button();
            this.button85 = new System.Windows.Forms.Button();
            this.button83 = new System.Windows.Forms.Button();
            this.button82 = new System.Windows.Forms.Button();
            this.button62 = new System.Windows.Forms.Button();
            this.button61 = new System.Windows.Forms.Button();
            this.label206 = new System.Windows.Forms.Label();
            this.label199 = new System.Windows.Forms.Label();
            this.drawsavebutton = new System.Windows.Forms.Button();
            this.drawstartbutton = new System.Windows.Forms.Button();
            this.drawcancelbutton = new System.Windows.Forms.Button();
            this.drawfinishbutton = new System.Windows.Forms.Button();
            this.drawinsertbutton = new System.Windows.Forms.Button();
            this.drawdeletebutton = new System.Windows.Forms.Button();
            this.draweditcomboBox = new System.Windows.Forms.ComboBox();
            this.drawedittextBox = new System.Windows.Forms.TextBox();
            this.label154 = new System.Windows.Forms.Label();
            this.label153 = new System.Windows.Forms.Label();
            this.label87 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.linecolorcomboBox = new System.Windows.Forms.ComboBox();
            this.cancelpatternbutton = new System.Windows.Forms.Button();
            this.label78 = new System.Windows.Forms.Label();
            this.patterntextBox = new System.Windows.Forms.TextBox();
            this.patternlabel = new System.Windows.Forms.Label();
            this.endpatternbutton = new System.Windows.Forms.Button();
            this.startpatternbutton = new System.Windows.Forms.Button();
            this.label77 = new System.Windows.Forms.Label();
            this.downbutton = new System.Windows.Forms.Button();
            this.leftbutton = new System.Windows.Forms.Button();
            this.rightbutton = new System.Windows.Forms.Button();
            this.upbutton = new System.Windows.Forms.Button();
            this.button15 = new System.Windows.Forms.Button();
            this.button10 = new System.Windows.Forms.Button();
            this.angleinfolabel = new System.Windows.Forms.Label();
            this.resetanglebutton = new System.Windows.Forms.Button();
            this.label18 = new System.Windows.Forms.Label();
            this.textBox16 = new System.Windows.Forms.TextBox();
            this.button12 = new System.Windows.Forms.Button();
            this.label17 = new System.Windows.Forms.Label();
            this.textBox15 = new System.Windows.Forms.TextBox();
            this.button6 = new System.Windows.Forms.Button();
            this.startxtextBox = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.startytextBox = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.arccomboBox = new System.Windows.Forms.ComboBox();
            this.button1 = new System.Windows.Forms.Button();
            this.endxtextBox = new System.Windows.Forms.TextBox();
            this.textBox10 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.endytextBox = new System.Windows.Forms.TextBox();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.anglezoomtextBox = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.degreesradioButton = new System.Windows.Forms.RadioButton();
            this.arcradioButton = new System.Windows.Forms.RadioButton();
            this.angleradioButton = new System.Windows.Forms.RadioButton();
            this.lineradioButton = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.plusradioButton = new System.Windows.Forms.RadioButton();
            this.minusradioButton = new System.Windows.Forms.RadioButton();
            this.drawbutton = new System.Windows.Forms.Button();
            this.isclosedlabel = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.label88 = new System.Windows.Forms.Label();
            this.RPMlabel = new System.Windows.Forms.Label();
            this.textBox18 = new System.Windows.Forms.TextBox();
            this.groupBox35 = new System.Windows.Forms.GroupBox();
            this.radioButton18 = new System.Windows.Forms.RadioButton();
            this.radioButton19 = new System.Windows.Forms.RadioButton();
            this.radioButton20 = new System.Windows.Forms.RadioButton();
            this.button81 = new System.Windows.Forms.Button();
            this.button80 = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.itextBox = new System.Windows.Forms.TextBox();
            this.button75 = new System.Windows.Forms.Button();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.tapefilelabel = new System.Windows.Forms.Label();
            this.button48 = new System.Windows.Forms.Button();
            this.button50 = new System.Windows.Forms.Button();
            this.label94 = new System.Windows.Forms.Label();
            this.button20 = new System.Windows.Forms.Button();
            this.button31 = new System.Windows.Forms.Button();
            this.button39 = new System.Windows.Forms.Button();
            this.button40 = new System.Windows.Forms.Button();
            this.button18 = new System.Windows.Forms.Button();
            this.button45 = new System.Windows.Forms.Button();
            this.button19 = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.label10 = new System.Windows.Forms.Label();
            this.textBox25 = new System.Windows.Forms.TextBox();
            this.label91 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label74 = new System.Windows.Forms.Label();
            this.label71 = new System.Windows.Forms.Label();
            this.label70 = new System.Windows.Forms.Label();
            this.trackBar1 = new System.Windows.Forms.TrackBar();
            this.textBox8 = new System.Windows.Forms.TextBox();
            this.resetgcodebutton = new System.Windows.Forms.Button();
            this.label12 = new System.Windows.Forms.Label();
            this.angleshowcutbutton = new System.Windows.Forms.Button();
            this.textBox9 = new System.Windows.Forms.RichTextBox();
            this.anglemakebutton = new System.Windows.Forms.Button();
            this.textBox12 = new System.Windows.Forms.TextBox();
            this.rpmtextBox = new System.Windows.Forms.TextBox();
            this.coolantlabel = new System.Windows.Forms.Label();
            this.spindlelabel = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.textBox5 = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.textBox6 = new System.Windows.Forms.TextBox();
            this.textBox14 = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.label108 = new System.Windows.Forms.Label();
            this.label180 = new System.Windows.Forms.Label();
            this.commenttextBox1 = new System.Windows.Forms.TextBox();
            this.programlabel = new System.Windows.Forms.Label();
            this.startcommenttextBox = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.starttextBox = new System.Windows.Forms.TextBox();
            this.commentbutton1 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.tabControl5 = new System.Windows.Forms.TabControl();
            this.tabPage26 = new System.Windows.Forms.TabPage();
            this.XfeedtextBox = new System.Windows.Forms.TextBox();
            this.label107 = new System.Windows.Forms.Label();
            this.Xlabel = new System.Windows.Forms.Label();
            this.Feedlabel = new System.Windows.Forms.Label();
            this.feedtextBox = new System.Windows.Forms.TextBox();
            this.button57 = new System.Windows.Forms.Button();
            this.button9 = new System.Windows.Forms.Button();
            this.feedratetextBox22 = new System.Windows.Forms.TextBox();
            this.ZlocationtextBox1 = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.tabPage27 = new System.Windows.Forms.TabPage();
            this.label171 = new System.Windows.Forms.Label();
            this.label123 = new System.Windows.Forms.Label();
            this.textBox35 = new System.Windows.Forms.TextBox();
            this.button44 = new System.Windows.Forms.Button();
            this.label128 = new System.Windows.Forms.Label();
            this.label127 = new System.Windows.Forms.Label();
            this.button42 = new System.Windows.Forms.Button();
            this.label124 = new System.Windows.Forms.Label();
            this.textBox33 = new System.Windows.Forms.TextBox();
            this.textBox30 = new System.Windows.Forms.TextBox();
            this.label121 = new System.Windows.Forms.Label();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.label62 = new System.Windows.Forms.Label();
            this.button55 = new System.Windows.Forms.Button();
            this.button54 = new System.Windows.Forms.Button();
            this.label177 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.button5 = new System.Windows.Forms.Button();
            this.ZraptextBox14 = new System.Windows.Forms.TextBox();
            this.xrapid = new System.Windows.Forms.Button();
            this.label89 = new System.Windows.Forms.Label();
            this.XraptextBox = new System.Windows.Forms.TextBox();
            this.Xraplabel = new System.Windows.Forms.Label();
            this.tabPage9 = new System.Windows.Forms.TabPage();
            this.label147 = new System.Windows.Forms.Label();
            this.label144 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.nostopradioButton = new System.Windows.Forms.RadioButton();
            this.M00radioButton = new System.Windows.Forms.RadioButton();
            this.M01radioButton = new System.Windows.Forms.RadioButton();
            this.xhome = new System.Windows.Forms.Button();
            this.zhome = new System.Windows.Forms.Button();
            this.button16 = new System.Windows.Forms.Button();
            this.tabPage10 = new System.Windows.Forms.TabPage();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.G97radioButton = new System.Windows.Forms.RadioButton();
            this.G96radioButton = new System.Windows.Forms.RadioButton();
            this.label14 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label183 = new System.Windows.Forms.Label();
            this.label68 = new System.Windows.Forms.Label();
            this.SpindledirectiontextBox = new System.Windows.Forms.TextBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.spindlereverseradioButton = new System.Windows.Forms.RadioButton();
            this.spindleforwardradioButton = new System.Windows.Forms.RadioButton();
            this.label149 = new System.Windows.Forms.Label();
            this.Spindlesendbutton = new System.Windows.Forms.Button();
            this.label65 = new System.Windows.Forms.Label();
            this.SpeedtextBox = new System.Windows.Forms.TextBox();
            this.tabPage25 = new System.Windows.Forms.TabPage();
            this.label95 = new System.Windows.Forms.Label();
            this.leavestocktextBox = new System.Windows.Forms.TextBox();
            this.tooldescriptionlabel = new System.Windows.Forms.Label();
            this.toollabel = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.textBox22 = new System.Windows.Forms.TextBox();
            this.label79 = new System.Windows.Forms.Label();
            this.textBox23 = new System.Windows.Forms.TextBox();
            this.label97 = new System.Windows.Forms.Label();
            this.label80 = new System.Windows.Forms.Label();
            this.textBox27 = new System.Windows.Forms.TextBox();
            this.textBox24 = new System.Windows.Forms.TextBox();
            this.label81 = new System.Windows.Forms.Label();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.radioButton9 = new System.Windows.Forms.RadioButton();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.label96 = new System.Windows.Forms.Label();
            this.label98 = new System.Windows.Forms.Label();
            this.label82 = new System.Windows.Forms.Label();
            this.textBox26 = new System.Windows.Forms.TextBox();
            this.selectpatterncomboBox = new System.Windows.Forms.ComboBox();
            this.button14 = new System.Windows.Forms.Button();
            this.anglefeedtextBox = new System.Windows.Forms.TextBox();
            this.anglefeedlabel = new System.Windows.Forms.Label();
            this.tabPage28 = new System.Windows.Forms.TabPage();
            this.label148 = new System.Windows.Forms.Label();
            this.label146 = new System.Windows.Forms.Label();
            this.groupBox23 = new System.Windows.Forms.GroupBox();
            this.endm05radioButton = new System.Windows.Forms.RadioButton();
            this.endnostopradioButton = new System.Windows.Forms.RadioButton();
            this.endm01radioButton = new System.Windows.Forms.RadioButton();
            this.endm00radioButton = new System.Windows.Forms.RadioButton();
            this.button51 = new System.Windows.Forms.Button();
            this.tabControl3 = new System.Windows.Forms.TabControl();
            this.tabPage12 = new System.Windows.Forms.TabPage();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.zplusradioButton = new System.Windows.Forms.RadioButton();
            this.zminusradioButton = new System.Windows.Forms.RadioButton();
            this.label160 = new System.Windows.Forms.Label();
            this.label92 = new System.Windows.Forms.Label();
            this.label155 = new System.Windows.Forms.Label();
            this.label145 = new System.Windows.Forms.Label();
            this.label143 = new System.Windows.Forms.Label();
            this.ztotextBox = new System.Windows.Forms.TextBox();
            this.gearchangetextBox = new System.Windows.Forms.TextBox();
            this.nocoolantradioButton = new System.Windows.Forms.RadioButton();
            this.M08radioButton = new System.Windows.Forms.RadioButton();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.radioButton14 = new System.Windows.Forms.RadioButton();
            this.radioButton15 = new System.Windows.Forms.RadioButton();
            this.startM38radioButton = new System.Windows.Forms.RadioButton();
            this.startM39radioButton = new System.Windows.Forms.RadioButton();
            this.startM40radioButton = new System.Windows.Forms.RadioButton();
            this.startM41radioButton = new System.Windows.Forms.RadioButton();
            this.startM42radioButton = new System.Windows.Forms.RadioButton();
            this.label142 = new System.Windows.Forms.Label();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.radioButton13 = new System.Windows.Forms.RadioButton();
            this.radioButton11 = new System.Windows.Forms.RadioButton();
            this.textBox43 = new System.Windows.Forms.TextBox();
            this.label64 = new System.Windows.Forms.Label();
            this.label126 = new System.Windows.Forms.Label();
            this.toolnumbertextBox = new System.Windows.Forms.TextBox();
            this.button13 = new System.Windows.Forms.Button();
            this.label63 = new System.Windows.Forms.Label();
            this.label209 = new System.Windows.Forms.Label();
            this.TooldesciptiontextBox = new System.Windows.Forms.TextBox();
            this.groupBox21 = new System.Windows.Forms.GroupBox();
            this.m4radioButton = new System.Windows.Forms.RadioButton();
            this.m3radioButton = new System.Windows.Forms.RadioButton();
            this.label141 = new System.Windows.Forms.Label();
            this.StextBox = new System.Windows.Forms.TextBox();
            this.label61 = new System.Windows.Forms.Label();
            this.label104 = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.label102 = new System.Windows.Forms.Label();
            this.moptextBox = new System.Windows.Forms.TextBox();
            this.mdtextBox = new System.Windows.Forms.TextBox();
            this.offsettextBox = new System.Windows.Forms.TextBox();
            this.stoptextBox = new System.Windows.Forms.TextBox();
            this.spindleontextBox = new System.Windows.Forms.TextBox();
            this.label172 = new System.Windows.Forms.Label();
            this.label175 = new System.Windows.Forms.Label();
            this.groupBox17 = new System.Windows.Forms.GroupBox();
            this.G56radioButton = new System.Windows.Forms.RadioButton();
            this.G59radioButton = new System.Windows.Forms.RadioButton();
            this.G58radioButton = new System.Windows.Forms.RadioButton();
            this.G57radioButton = new System.Windows.Forms.RadioButton();
            this.G55radioButton = new System.Windows.Forms.RadioButton();
            this.G54radioButton = new System.Windows.Forms.RadioButton();
            this.label173 = new System.Windows.Forms.Label();
            this.tabPage11 = new System.Windows.Forms.TabPage();
            this.button90 = new System.Windows.Forms.Button();
            this.label248 = new System.Windows.Forms.Label();
            this.g76threadheighttextBox = new System.Windows.Forms.TextBox();
            this.g76finishcuttextBox = new System.Windows.Forms.TextBox();
            this.label247 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.label36 = new System.Windows.Forms.Label();
            this.textBox13 = new System.Windows.Forms.TextBox();
            this.button94 = new System.Windows.Forms.Button();
            this.label37 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.textBox28 = new System.Windows.Forms.TextBox();
            this.textBox29 = new System.Windows.Forms.TextBox();
            this.tapertextBox = new System.Windows.Forms.TextBox();
            this.label59 = new System.Windows.Forms.Label();
            this.groupBox33 = new System.Windows.Forms.GroupBox();
            this.P4radioButton = new System.Windows.Forms.RadioButton();
            this.P3radioButton = new System.Windows.Forms.RadioButton();
            this.P2radioButton = new System.Windows.Forms.RadioButton();
            this.P1radioButton = new System.Windows.Forms.RadioButton();
            this.groupBox32 = new System.Windows.Forms.GroupBox();
            this.A80radioButton = new System.Windows.Forms.RadioButton();
            this.A55radioButton = new System.Windows.Forms.RadioButton();
            this.A60radioButton = new System.Windows.Forms.RadioButton();
            this.A30radioButton = new System.Windows.Forms.RadioButton();
            this.A29radioButton = new System.Windows.Forms.RadioButton();
            this.A0radioButton = new System.Windows.Forms.RadioButton();
            this.label246 = new System.Windows.Forms.Label();
            this.label245 = new System.Windows.Forms.Label();
            this.g76pullouttextBox = new System.Windows.Forms.TextBox();
            this.g76finishcutstextBox = new System.Windows.Forms.TextBox();
            this.groupBox31 = new System.Windows.Forms.GroupBox();
            this.g76twolineradioButton = new System.Windows.Forms.RadioButton();
            this.g76onelineradioButton = new System.Windows.Forms.RadioButton();
            this.label157 = new System.Windows.Forms.Label();
            this.g76xstarttextBox = new System.Windows.Forms.TextBox();
            this.g76zstarttextBox = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.label85 = new System.Windows.Forms.Label();
            this.button11 = new System.Windows.Forms.Button();
            this.label265 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.leadintextBox = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.majortextBox = new System.Windows.Forms.TextBox();
            this.label57 = new System.Windows.Forms.Label();
            this.textBox7 = new System.Windows.Forms.TextBox();
            this.label55 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.depthtextBox = new System.Windows.Forms.TextBox();
            this.button38 = new System.Windows.Forms.Button();
            this.label75 = new System.Windows.Forms.Label();
            this.ZlocaletextBox = new System.Windows.Forms.TextBox();
            this.pitchtextBox = new System.Windows.Forms.TextBox();
            this.label76 = new System.Windows.Forms.Label();
            this.tabPage13 = new System.Windows.Forms.TabPage();
            this.button7 = new System.Windows.Forms.Button();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.outsidecircleradioButton = new System.Windows.Forms.RadioButton();
            this.insidecircleradioButton = new System.Windows.Forms.RadioButton();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.G03radioButton = new System.Windows.Forms.RadioButton();
            this.G02radioButton = new System.Windows.Forms.RadioButton();
            this.startangletextBox = new System.Windows.Forms.TextBox();
            this.label170 = new System.Windows.Forms.Label();
            this.degreestextBox = new System.Windows.Forms.TextBox();
            this.label169 = new System.Windows.Forms.Label();
            this.label152 = new System.Windows.Forms.Label();
            this.button43 = new System.Windows.Forms.Button();
            this.FeedRateCircletextBox = new System.Windows.Forms.TextBox();
            this.label53 = new System.Windows.Forms.Label();
            this.XStartBox = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.RadiusOfCircleBox = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.ToolDiameterBox = new System.Windows.Forms.TextBox();
            this.YStartBox = new System.Windows.Forms.TextBox();
            this.YCenterBox = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.XCenterBox = new System.Windows.Forms.TextBox();
            this.tabPage16 = new System.Windows.Forms.TabPage();
            this.label150 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.ftextBox = new System.Windows.Forms.TextBox();
            this.G42textBox = new System.Windows.Forms.TextBox();
            this.label49 = new System.Windows.Forms.Label();
            this.button36 = new System.Windows.Forms.Button();
            this.label43 = new System.Windows.Forms.Label();
            this.button35 = new System.Windows.Forms.Button();
            this.label42 = new System.Windows.Forms.Label();
            this.button34 = new System.Windows.Forms.Button();
            this.label41 = new System.Windows.Forms.Label();
            this.G15textBox = new System.Windows.Forms.TextBox();
            this.G41textBox = new System.Windows.Forms.TextBox();
            this.button28 = new System.Windows.Forms.Button();
            this.button27 = new System.Windows.Forms.Button();
            this.button26 = new System.Windows.Forms.Button();
            this.G71textBox = new System.Windows.Forms.TextBox();
            this.label44 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.button25 = new System.Windows.Forms.Button();
            this.button24 = new System.Windows.Forms.Button();
            this.button23 = new System.Windows.Forms.Button();
            this.tabPage17 = new System.Windows.Forms.TabPage();
            this.label151 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.M99textBox = new System.Windows.Forms.TextBox();
            this.button37 = new System.Windows.Forms.Button();
            this.label48 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.M98textBox = new System.Windows.Forms.TextBox();
            this.button33 = new System.Windows.Forms.Button();
            this.M53textBox = new System.Windows.Forms.TextBox();
            this.button32 = new System.Windows.Forms.Button();
            this.button30 = new System.Windows.Forms.Button();
            this.button29 = new System.Windows.Forms.Button();
            this.button22 = new System.Windows.Forms.Button();
            this.label52 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.button21 = new System.Windows.Forms.Button();
            this.button17 = new System.Windows.Forms.Button();
            this.tabPage20 = new System.Windows.Forms.TabPage();
            this.label159 = new System.Windows.Forms.Label();
            this.label205 = new System.Windows.Forms.Label();
            this.label238 = new System.Windows.Forms.Label();
            this.groupBox18 = new System.Windows.Forms.GroupBox();
            this.findsurfacespeedradioButton = new System.Windows.Forms.RadioButton();
            this.findrpmradioButton = new System.Windows.Forms.RadioButton();
            this.surfacetextBox = new System.Windows.Forms.TextBox();
            this.surfacespeedtextBox = new System.Windows.Forms.TextBox();
            this.label204 = new System.Windows.Forms.Label();
            this.calculaterpmtextBox = new System.Windows.Forms.TextBox();
            this.label203 = new System.Windows.Forms.Label();
            this.button46 = new System.Windows.Forms.Button();
            this.partdiamtextBox = new System.Windows.Forms.TextBox();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.label125 = new System.Windows.Forms.Label();
            this.label105 = new System.Windows.Forms.Label();
            this.textBox42 = new System.Windows.Forms.TextBox();
            this.textBox41 = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.textBox32 = new System.Windows.Forms.TextBox();
            this.label56 = new System.Windows.Forms.Label();
            this.label72 = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.textBox34 = new System.Windows.Forms.TextBox();
            this.label93 = new System.Windows.Forms.Label();
            this.textBox36 = new System.Windows.Forms.TextBox();
            this.label99 = new System.Windows.Forms.Label();
            this.label100 = new System.Windows.Forms.Label();
            this.textBox37 = new System.Windows.Forms.TextBox();
            this.textBox38 = new System.Windows.Forms.TextBox();
            this.label101 = new System.Windows.Forms.Label();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.radioButton10 = new System.Windows.Forms.RadioButton();
            this.radioButton12 = new System.Windows.Forms.RadioButton();
            this.label103 = new System.Windows.Forms.Label();
            this.label106 = new System.Windows.Forms.Label();
            this.textBox39 = new System.Windows.Forms.TextBox();
            this.button58 = new System.Windows.Forms.Button();
            this.textBox40 = new System.Windows.Forms.TextBox();
            this.label122 = new System.Windows.Forms.Label();
            this.tabPage19 = new System.Windows.Forms.TabPage();
            this.tabControl4 = new System.Windows.Forms.TabControl();
            this.tabPage22 = new System.Windows.Forms.TabPage();
            this.label231 = new System.Windows.Forms.Label();
            this.iorrtextBox = new System.Windows.Forms.TextBox();
            this.label224 = new System.Windows.Forms.Label();
            this.oneortwolinetextBox = new System.Windows.Forms.TextBox();
            this.percentcomboBox = new System.Windows.Forms.ComboBox();
            this.label208 = new System.Windows.Forms.Label();
            this.label233 = new System.Windows.Forms.Label();
            this.label232 = new System.Windows.Forms.Label();
            this.label193 = new System.Windows.Forms.Label();
            this.g98comboBox = new System.Windows.Forms.ComboBox();
            this.stopbitscomboBox = new System.Windows.Forms.ComboBox();
            this.databitscomboBox = new System.Windows.Forms.ComboBox();
            this.BaudRateComboBox = new System.Windows.Forms.ComboBox();
            this.paritycomboBox = new System.Windows.Forms.ComboBox();
            this.handshakecomboBox = new System.Windows.Forms.ComboBox();
            this.label218 = new System.Windows.Forms.Label();
            this.zhometextBox = new System.Windows.Forms.TextBox();
            this.eorftextBox = new System.Windows.Forms.TextBox();
            this.label210 = new System.Windows.Forms.Label();
            this.label185 = new System.Windows.Forms.Label();
            this.machinelabel = new System.Windows.Forms.Label();
            this.button113 = new System.Windows.Forms.Button();
            this.label182 = new System.Windows.Forms.Label();
            this.button114 = new System.Windows.Forms.Button();
            this.label184 = new System.Windows.Forms.Label();
            this.label186 = new System.Windows.Forms.Label();
            this.label188 = new System.Windows.Forms.Label();
            this.label189 = new System.Windows.Forms.Label();
            this.label190 = new System.Windows.Forms.Label();
            this.label191 = new System.Windows.Forms.Label();
            this.label192 = new System.Windows.Forms.Label();
            this.endcodetextBox = new System.Windows.Forms.TextBox();
            this.homepositiontextBox = new System.Windows.Forms.TextBox();
            this.workshifttextBox = new System.Windows.Forms.TextBox();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.button116 = new System.Windows.Forms.Button();
            this.tabPage21 = new System.Windows.Forms.TabPage();
            this.label67 = new System.Windows.Forms.Label();
            this.td12textBox = new System.Windows.Forms.TextBox();
            this.td11textBox = new System.Windows.Forms.TextBox();
            this.td10textBox = new System.Windows.Forms.TextBox();
            this.td9textBox = new System.Windows.Forms.TextBox();
            this.td8textBox = new System.Windows.Forms.TextBox();
            this.td7textBox = new System.Windows.Forms.TextBox();
            this.td6textBox = new System.Windows.Forms.TextBox();
            this.td5textBox = new System.Windows.Forms.TextBox();
            this.td4textBox = new System.Windows.Forms.TextBox();
            this.td3textBox = new System.Windows.Forms.TextBox();
            this.td2textBox = new System.Windows.Forms.TextBox();
            this.td1textBox = new System.Windows.Forms.TextBox();
            this.label140 = new System.Windows.Forms.Label();
            this.label139 = new System.Windows.Forms.Label();
            this.label138 = new System.Windows.Forms.Label();
            this.label137 = new System.Windows.Forms.Label();
            this.label136 = new System.Windows.Forms.Label();
            this.label135 = new System.Windows.Forms.Label();
            this.label134 = new System.Windows.Forms.Label();
            this.label133 = new System.Windows.Forms.Label();
            this.label132 = new System.Windows.Forms.Label();
            this.label131 = new System.Windows.Forms.Label();
            this.label130 = new System.Windows.Forms.Label();
            this.label129 = new System.Windows.Forms.Label();
            this.tool12sendbutton = new System.Windows.Forms.Button();
            this.tool11sendbutton = new System.Windows.Forms.Button();
            this.tool10sendbutton = new System.Windows.Forms.Button();
            this.tool9sendbutton = new System.Windows.Forms.Button();
            this.tool8sendbutton = new System.Windows.Forms.Button();
            this.tool7sendbutton = new System.Windows.Forms.Button();
            this.tool6sendbutton = new System.Windows.Forms.Button();
            this.tool5sendbutton = new System.Windows.Forms.Button();
            this.tool4sendbutton = new System.Windows.Forms.Button();
            this.tool3sendbutton = new System.Windows.Forms.Button();
            this.tool2sendbutton = new System.Windows.Forms.Button();
            this.tool1sendbutton = new System.Windows.Forms.Button();
            this.mdes12textBox = new System.Windows.Forms.TextBox();
            this.tdes12textBox = new System.Windows.Forms.TextBox();
            this.mdes11textBox = new System.Windows.Forms.TextBox();
            this.tdes11textBox = new System.Windows.Forms.TextBox();
            this.mdes10textBox = new System.Windows.Forms.TextBox();
            this.tdes10textBox = new System.Windows.Forms.TextBox();
            this.mdes9textBox = new System.Windows.Forms.TextBox();
            this.tdes9textBox = new System.Windows.Forms.TextBox();
            this.mdes8textBox = new System.Windows.Forms.TextBox();
            this.tdes8textBox = new System.Windows.Forms.TextBox();
            this.mdes7textBox = new System.Windows.Forms.TextBox();
            this.mdes6textBox = new System.Windows.Forms.TextBox();
            this.mdes5textBox = new System.Windows.Forms.TextBox();
            this.tdes7textBox = new System.Windows.Forms.TextBox();
            this.tool12textBox = new System.Windows.Forms.TextBox();
            this.tool11textBox = new System.Windows.Forms.TextBox();
            this.tool10textBox = new System.Windows.Forms.TextBox();
            this.tool9textBox = new System.Windows.Forms.TextBox();
            this.tool8textBox = new System.Windows.Forms.TextBox();
            this.tool7textBox = new System.Windows.Forms.TextBox();
            this.tdes6textBox = new System.Windows.Forms.TextBox();
            this.tdes5textBox = new System.Windows.Forms.TextBox();
            this.tool6textBox = new System.Windows.Forms.TextBox();
            this.tool5textBox = new System.Windows.Forms.TextBox();
            this.mdes4textBox = new System.Windows.Forms.TextBox();
            this.tdes4textBox = new System.Windows.Forms.TextBox();
            this.mdes3textBox = new System.Windows.Forms.TextBox();
            this.tdes3textBox = new System.Windows.Forms.TextBox();
            this.tool4textBox = new System.Windows.Forms.TextBox();
            this.tool3textBox = new System.Windows.Forms.TextBox();
            this.mdes2textBox = new System.Windows.Forms.TextBox();
            this.mdes1textBox = new System.Windows.Forms.TextBox();
            this.tdes2textBox = new System.Windows.Forms.TextBox();
            this.tdes1textBox = new System.Windows.Forms.TextBox();
            this.tool2textBox = new System.Windows.Forms.TextBox();
            this.tool1textBox = new System.Windows.Forms.TextBox();
            this.label112 = new System.Windows.Forms.Label();
            this.label111 = new System.Windows.Forms.Label();
            this.label110 = new System.Windows.Forms.Label();
            this.label66 = new System.Windows.Forms.Label();
            this.nowbutton = new System.Windows.Forms.Button();
            this.opdesriptiontextBox = new System.Windows.Forms.TextBox();
            this.operationtextBox = new System.Windows.Forms.TextBox();
            this.machinetextBox = new System.Windows.Forms.TextBox();
            this.descriptiontextBox = new System.Windows.Forms.TextBox();
            this.label109 = new System.Windows.Forms.Label();
            this.label113 = new System.Windows.Forms.Label();
            this.label114 = new System.Windows.Forms.Label();
            this.datetextBox = new System.Windows.Forms.TextBox();
            this.revisiontextBox = new System.Windows.Forms.TextBox();
            this.parttextBox = new System.Windows.Forms.TextBox();
            this.tapetextBox = new System.Windows.Forms.TextBox();
            this.customertextBox = new System.Windows.Forms.TextBox();
            this.label115 = new System.Windows.Forms.Label();
            this.label116 = new System.Windows.Forms.Label();
            this.label117 = new System.Windows.Forms.Label();
            this.label118 = new System.Windows.Forms.Label();
            this.label119 = new System.Windows.Forms.Label();
            this.label120 = new System.Windows.Forms.Label();
            this.setupsendbutton = new System.Windows.Forms.Button();
            this.tabPage24 = new System.Windows.Forms.TabPage();
            this.button60 = new System.Windows.Forms.Button();
            this.button59 = new System.Windows.Forms.Button();
            this.edit12 = new System.Windows.Forms.TextBox();
            this.edit12label = new System.Windows.Forms.Label();
            this.edit11 = new System.Windows.Forms.TextBox();
            this.edit11label = new System.Windows.Forms.Label();
            this.edit10 = new System.Windows.Forms.TextBox();
            this.edit10label = new System.Windows.Forms.Label();
            this.button3 = new System.Windows.Forms.Button();
            this.finishinsertbutton = new System.Windows.Forms.Button();
            this.editpatterntextBox = new System.Windows.Forms.TextBox();
            this.edit9 = new System.Windows.Forms.TextBox();
            this.edit8 = new System.Windows.Forms.TextBox();
            this.edit9label = new System.Windows.Forms.Label();
            this.edit8label = new System.Windows.Forms.Label();
            this.edit7label = new System.Windows.Forms.Label();
            this.edit7 = new System.Windows.Forms.TextBox();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.radioButton8 = new System.Windows.Forms.RadioButton();
            this.edit7radioButton = new System.Windows.Forms.RadioButton();
            this.edit6radioButton = new System.Windows.Forms.RadioButton();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.edit9radioButton = new System.Windows.Forms.RadioButton();
            this.edit8radioButton = new System.Windows.Forms.RadioButton();
            this.edit5radioButton = new System.Windows.Forms.RadioButton();
            this.edit4radioButton = new System.Windows.Forms.RadioButton();
            this.edit3radioButton = new System.Windows.Forms.RadioButton();
            this.edit2radioButton = new System.Windows.Forms.RadioButton();
            this.edit1radioButton = new System.Windows.Forms.RadioButton();
            this.canceleditbutton = new System.Windows.Forms.Button();
            this.edit6label = new System.Windows.Forms.Label();
            this.edit5label = new System.Windows.Forms.Label();
            this.edit4label = new System.Windows.Forms.Label();
            this.edit6 = new System.Windows.Forms.TextBox();
            this.edit5 = new System.Windows.Forms.TextBox();
            this.edit4 = new System.Windows.Forms.TextBox();
            this.insertbutton = new System.Windows.Forms.Button();
            this.deletebutton = new System.Windows.Forms.Button();
            this.edit1label = new System.Windows.Forms.Label();
            this.edit1 = new System.Windows.Forms.TextBox();
            this.label73 = new System.Windows.Forms.Label();
            this.edit3label = new System.Windows.Forms.Label();
            this.edit2label = new System.Windows.Forms.Label();
            this.edit3 = new System.Windows.Forms.TextBox();
            this.edit2 = new System.Windows.Forms.TextBox();
            this.angleeditbutton = new System.Windows.Forms.Button();
            this.angleeditcomboBox = new System.Windows.Forms.ComboBox();
            this.editsetbutton = new System.Windows.Forms.Button();
            this.angleinfotextBox = new System.Windows.Forms.TextBox();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.groupBox22 = new System.Windows.Forms.GroupBox();
            this.label15 = new System.Windows.Forms.Label();
            this.tooldiametertextBox = new System.Windows.Forms.TextBox();
            this.textBox46 = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.button77 = new System.Windows.Forms.Button();
            this.button76 = new System.Windows.Forms.Button();
            this.button115 = new System.Windows.Forms.Button();
            this.button69 = new System.Windows.Forms.Button();
            this.button66 = new System.Windows.Forms.Button();
            this.button67 = new System.Windows.Forms.Button();
            this.button65 = new System.Windows.Forms.Button();
            this.button64 = new System.Windows.Forms.Button();
            this.button68 = new System.Windows.Forms.Button();
            this.NtextBox = new System.Windows.Forms.TextBox();
            this.button63 = new System.Windows.Forms.Button();
            this.button70 = new System.Windows.Forms.Button();
            this.button53 = new System.Windows.Forms.Button();
            this.label83 = new System.Windows.Forms.Label();
            this.button74 = new System.Windows.Forms.Button();
            this.spacesbutton = new System.Windows.Forms.Button();
            this.label86 = new System.Windows.Forms.Label();
            this.incrementtextBox = new System.Windows.Forms.TextBox();
            this.label69 = new System.Windows.Forms.Label();
            this.label174 = new System.Windows.Forms.Label();
            this.button73 = new System.Windows.Forms.Button();
            this.label58 = new System.Windows.Forms.Label();
            this.button52 = new System.Windows.Forms.Button();
            this.button72 = new System.Windows.Forms.Button();
            this.button71 = new System.Windows.Forms.Button();
            this.button49 = new System.Windows.Forms.Button();
            this.label84 = new System.Windows.Forms.Label();
            this.label156 = new System.Windows.Forms.Label();
            this.label90 = new System.Windows.Forms.Label();
            this.infoanglelabel = new System.Windows.Forms.Label();
            this.arrayindextextbox = new System.Windows.Forms.TextBox();
            this.textBox11 = new System.Windows.Forms.TextBox();
            this.textBox21 = new System.Windows.Forms.TextBox();
            this.textBox17 = new System.Windows.Forms.TextBox();
            this.textBox19 = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.textBox20 = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label166 = new System.Windows.Forms.Label();
            this.label165 = new System.Windows.Forms.Label();
            this.label164 = new System.Windows.Forms.Label();
            this.label163 = new System.Windows.Forms.Label();
            this.label162 = new System.Windows.Forms.Label();
            this.label161 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.label167 = new System.Windows.Forms.Label();
            this.contextMenuStrip1.SuspendLayout();
            this.contextMenuStrip2.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.findpanel.SuspendLayout();
            this.panel6.SuspendLayout();
            this.groupBox20.SuspendLayout();
            this.groupBox19.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.panel8.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBox35.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).BeginInit();
            this.tabPage3.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.tabControl5.SuspendLayout();
            this.tabPage26.SuspendLayout();
            this.tabPage27.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.tabPage9.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.tabPage10.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.tabPage25.SuspendLayout();
            this.panel4.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.tabPage28.SuspendLayout();
            this.groupBox23.SuspendLayout();
            this.tabControl3.SuspendLayout();
            this.tabPage12.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox16.SuspendLayout();
            this.groupBox15.SuspendLayout();
            this.groupBox21.SuspendLayout();
            this.groupBox17.SuspendLayout();
            this.tabPage11.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox33.SuspendLayout();
            this.groupBox32.SuspendLayout();
            this.groupBox31.SuspendLayout();
            this.tabPage13.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.tabPage16.SuspendLayout();
            this.tabPage17.SuspendLayout();
            this.tabPage20.SuspendLayout();
            this.groupBox18.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.panel5.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.tabPage19.SuspendLayout();
            this.tabControl4.SuspendLayout();
            this.tabPage22.SuspendLayout();
            this.tabPage21.SuspendLayout();
            this.tabPage24.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.tabPage8.SuspendLayout();
            this.groupBox22.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            //
            // anglecodetextBox
            //
            this.anglecodetextBox.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.anglecodetextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.anglecodetextBox.Location = new System.Drawing.Point(12, 545);
            this.anglecodetextBox.Multiline = true;
            this.anglecodetextBox.Name = "anglecodetextBox";
            this.anglecodetextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.anglecodetextBox.Size = new System.Drawing.Size(393, 230);
            this.anglecodetextBox.TabIndex = 14;
            this.anglecodetextBox.Visible = false;
            //
            // contextMenuStrip1
            //
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.copyToolStripMenuItem,
            this.pasteToolStripMenuItem,
            this.cutToolStripMenuItem,
            this.selectAllToolStripMenuItem,
            this.renumberSelectedToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(177, 114);
            //
            // copyToolStripMenuItem
            //
            this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
            this.copyToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.copyToolStripMenuItem.Text = "&Copy";
            this.copyToolStripMenuItem.Click += new System.EventHandler(this.copyToolStripMenuItem_Click);
            //
            // pasteToolStripMenuItem
            //
            this.pasteToolStripMenuItem.Name = "pasteToolStripMenuItem";
            this.pasteToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.pasteToolStripMenuItem.Text = "&Paste";
            this.pasteToolStripMenuItem.Click += new System.EventHandler(this.pasteToolStripMenuItem_Click);
            //
            // cutToolStripMenuItem
            //
            this.cutToolStripMenuItem.Name = "cutToolStripMenuItem";
            this.cutToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.cutToolStripMenuItem.Text = "&Cut";
            this.cutToolStripMenuItem.Click += new System.EventHandler(this.cutToolStripMenuItem_Click);
            //
            // selectAllToolStripMenuItem
            //
            this.selectAllToolStripMenuItem.Name = "selectAllToolStripMenuItem";
            this.selectAllToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.selectAllToolStripMenuItem.Text = "&Select All";
            this.selectAllToolStripMenuItem.Click += new System.EventHandler(this.selectAllToolStripMenuItem_Click);
            //
            // renumberSelectedToolStripMenuItem
            //
            this.renumberSelectedToolStripMenuItem.Name = "renumberSelectedToolStripMenuItem";
            this.renumberSelectedToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.renumberSelectedToolStripMenuItem.Text = "&Renumber Selected";
            this.renumberSelectedToolStripMenuItem.Click += new System.EventHandler(this.renumberSelectedToolStripMenuItem_Click);
            //
            // contextMenuStrip2
            //
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cutToolStripMenuItem1,
            this.copyToolStripMenuItem1,
            this.pasteToolStripMenuItem1});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.Size = new System.Drawing.Size(103, 70);
            this.contextMenuStrip2.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip2_Opening);
            //
            // cutToolStripMenuItem1
            //
            this.cutToolStripMenuItem1.Name = "cutToolStripMenuItem1";
            this.cutToolStripMenuItem1.Size = new System.Drawing.Size(102, 22);
            this.cutToolStripMenuItem1.Text = "&Cut";
            this.cutToolStripMenuItem1.Click += new System.EventHandler(this.cutToolStripMenuItem1_Click);
            //
            // copyToolStripMenuItem1
            //
            this.copyToolStripMenuItem1.Name = "copyToolStripMenuItem1";
            this.copyToolStripMenuItem1.Size = new System.Drawing.Size(102, 22);
            this.copyToolStripMenuItem1.Text = "&Copy";
            this.copyToolStripMenuItem1.Click += new System.EventHandler(this.copyToolStripMenuItem1_Click);
            //
            // pasteToolStripMenuItem1
            //
            this.pasteToolStripMenuItem1.Name = "pasteToolStripMenuItem1";
            this.pasteToolStripMenuItem1.Size = new System.Drawing.Size(102, 22);
            this.pasteToolStripMenuItem1.Text = "&Paste";
            this.pasteToolStripMenuItem1.Click += new System.EventHandler(this.pasteToolStripMenuItem1_Click);
            //
            // isclosedtextBox
            //
            this.isclosedtextBox.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.isclosedtextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.isclosedtextBox.Location = new System.Drawing.Point(-3, 272);
            this.isclosedtextBox.Multiline = true;
            this.isclosedtextBox.Name = "isclosedtextBox";
            this.isclosedtextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.isclosedtextBox.Size = new System.Drawing.Size(559, 239);
            this.isclosedtextBox.TabIndex = 29;
            this.isclosedtextBox.Visible = false;
            this.isclosedtextBox.TextChanged += new System.EventHandler(this.isclosedtextBox_TextChanged);
            //
            // menuStrip1
            //
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.editToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1166, 24);
            this.menuStrip1.TabIndex = 16;
            this.menuStrip1.Text = "menuStrip1";
            //
            // fileToolStripMenuItem
            //
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripMenuItem1,
            this.openToolStripMenuItem,
            this.saveAsToolStripMenuItem,
            this.saveToolStripMenuItem,
            this.newToolStripMenuItem,
            this.openDxfToolStripMenuItem,
            this.saveAs2010DxfToolStripMenuItem,
            this.saveAs2004DxfToolStripMenuItem,
            this.saveAs2004DxfToolStripMenuItem1,
            this.saveTapeFileToolStripMenuItem,
            this.saveAsTapeFileToolStripMenuItem,
            this.openTapeFileToolStripMenuItem,
            this.printTapeToolStripMenuItem,
            this.pageSetupToolStripMenuItem,
            this.printPreviewToolStripMenuItem,
            this.exitToolStripMenuItem,
            this.closeMillShoterToolStripMenuItem,
            this.saveDxfToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "&File";
            this.fileToolStripMenuItem.Click += new System.EventHandler(this.fileToolStripMenuItem_Click);
            //
            // newToolStripMenuItem1
            //
            this.newToolStripMenuItem1.Name = "newToolStripMenuItem1";
            this.newToolStripMenuItem1.Size = new System.Drawing.Size(162, 22);
            this.newToolStripMenuItem1.Text = "New";
            this.newToolStripMenuItem1.Click += new System.EventHandler(this.newToolStripMenuItem1_Click);
            //
            // openToolStripMenuItem
            //
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.openToolStripMenuItem.Text = "&Open Session";
            this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
            //
            // saveAsToolStripMenuItem
            //
            this.saveAsToolStripMenuItem.Name = "saveAsToolStripMenuItem";
            this.saveAsToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.saveAsToolStripMenuItem.Text = "&SaveAs Session";
            this.saveAsToolStripMenuItem.Click += new System.EventHandler(this.saveAsToolStripMenuItem_Click);
            //
            // saveToolStripMenuItem
            //
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.saveToolStripMenuItem.Text = "&Save Session";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            //
            // newToolStripMenuItem
            //
            this.newToolStripMenuItem.Name = "newToolStripMenuItem";
            this.newToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.newToolStripMenuItem.Text = "&New Session";
            this.newToolStripMenuItem.Click += new System.EventHandler(this.newToolStripMenuItem1_Click);
            //
            // openDxfToolStripMenuItem
            //
            this.openDxfToolStripMenuItem.Name = "openDxfToolStripMenuItem";
            this.openDxfToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.openDxfToolStripMenuItem.Text = "&Open Dxf";
            this.openDxfToolStripMenuItem.Click += new System.EventHandler(this.openDxfToolStripMenuItem_Click);
            //
            // saveAs2010DxfToolStripMenuItem
            //
            this.saveAs2010DxfToolStripMenuItem.Name = "saveAs2010DxfToolStripMenuItem";
            this.saveAs2010DxfToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.saveAs2010DxfToolStripMenuItem.Text = "&Save as 2010 Dxf";
            this.saveAs2010DxfToolStripMenuItem.Click += new System.EventHandler(this.saveAs2010DxfToolStripMenuItem_Click);
            //
            // saveAs2004DxfToolStripMenuItem
            //
            this.saveAs2004DxfToolStripMenuItem.Name = "saveAs2004DxfToolStripMenuItem";
            this.saveAs2004DxfToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.saveAs2004DxfToolStripMenuItem.Text = "&Save as 2004 Dxf";
            this.saveAs2004DxfToolStripMenuItem.Click += new System.EventHandler(this.saveAs2004DxfToolStripMenuItem_Click);
            //
            // saveAs2004DxfToolStripMenuItem1
            //
            this.saveAs2004DxfToolStripMenuItem1.Name = "saveAs2004DxfToolStripMenuItem1";
            this.saveAs2004DxfToolStripMenuItem1.Size = new System.Drawing.Size(162, 22);
            this.saveAs2004DxfToolStripMenuItem1.Text = "&Save as 2000 Dxf";
            this.saveAs2004DxfToolStripMenuItem1.Click += new System.EventHandler(this.saveAs2004DxfToolStripMenuItem1_Click);
            //
            // saveTapeFileToolStripMenuItem
            //
            this.saveTapeFileToolStripMenuItem.Name = "saveTapeFileToolStripMenuItem";
            this.saveTapeFileToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.saveTapeFileToolStripMenuItem.Text = "&Save Tape File";
            this.saveTapeFileToolStripMenuItem.Click += new System.EventHandler(this.saveTapeFileToolStripMenuItem_Click);
            //
            // saveAsTapeFileToolStripMenuItem
            //
            this.saveAsTapeFileToolStripMenuItem.Name = "saveAsTapeFileToolStripMenuItem";
            this.saveAsTapeFileToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.saveAsTapeFileToolStripMenuItem.Text = "&Save as Tape File";
            this.saveAsTapeFileToolStripMenuItem.Click += new System.EventHandler(this.saveAsTapeFileToolStripMenuItem_Click);
            //
            // openTapeFileToolStripMenuItem
            //
            this.openTapeFileToolStripMenuItem.Name = "openTapeFileToolStripMenuItem";
            this.openTapeFileToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.openTapeFileToolStripMenuItem.Text = "&Open Tape File";
            this.openTapeFileToolStripMenuItem.Click += new System.EventHandler(this.openTapeFileToolStripMenuItem_Click);
            //
            // printTapeToolStripMenuItem
            //
            this.printTapeToolStripMenuItem.Name = "printTapeToolStripMenuItem";
            this.printTapeToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.printTapeToolStripMenuItem.Text = "&Print Program ";
            this.printTapeToolStripMenuItem.Click += new System.EventHandler(this.printTapeToolStripMenuItem_Click);
            //
            // pageSetupToolStripMenuItem
            //
            this.pageSetupToolStripMenuItem.Name = "pageSetupToolStripMenuItem";
            this.pageSetupToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.pageSetupToolStripMenuItem.Text = "&Page Setup";
            this.pageSetupToolStripMenuItem.Click += new System.EventHandler(this.pageSetupToolStripMenuItem_Click);
            //
            // printPreviewToolStripMenuItem
            //
            this.printPreviewToolStripMenuItem.Name = "printPreviewToolStripMenuItem";
            this.printPreviewToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.printPreviewToolStripMenuItem.Text = "&Print Preview";
            this.printPreviewToolStripMenuItem.Click += new System.EventHandler(this.printPreviewToolStripMenuItem_Click);
            //
            // exitToolStripMenuItem
            //
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.exitToolStripMenuItem.Text = "&Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            //
            // closeMillShoterToolStripMenuItem
            //
            this.closeMillShoterToolStripMenuItem.Name = "closeMillShoterToolStripMenuItem";
            this.closeMillShoterToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.closeMillShoterToolStripMenuItem.Text = "&Close ";
            this.closeMillShoterToolStripMenuItem.Click += new System.EventHandler(this.closeMillShoterToolStripMenuItem_Click);
            //
            // saveDxfToolStripMenuItem
            //
            this.saveDxfToolStripMenuItem.Name = "saveDxfToolStripMenuItem";
            this.saveDxfToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.saveDxfToolStripMenuItem.Text = "&Save Dxf";
            this.saveDxfToolStripMenuItem.Visible = false;
            this.saveDxfToolStripMenuItem.Click += new System.EventHandler(this.saveDxfToolStripMenuItem_Click);
            //
            // editToolStripMenuItem
            //
            this.editToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.expandProgramToolStripMenuItem,
            this.shrinkProgramToolStripMenuItem,
            this.findAndReplaceToolStripMenuItem,
            this.metricToolStripMenuItem,
            this.inchesToolStripMenuItem,
            this.suToolStripMenuItem});
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Size = new System.Drawing.Size(39, 20);
            this.editToolStripMenuItem.Text = "&Edit";
            //
            // expandProgramToolStripMenuItem
            //
            this.expandProgramToolStripMenuItem.Name = "expandProgramToolStripMenuItem";
            this.expandProgramToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.expandProgramToolStripMenuItem.Text = "&Expand Program";
            this.expandProgramToolStripMenuItem.Click += new System.EventHandler(this.expandProgramToolStripMenuItem_Click);
            //
            // shrinkProgramToolStripMenuItem
            //
            this.shrinkProgramToolStripMenuItem.Name = "shrinkProgramToolStripMenuItem";
            this.shrinkProgramToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.shrinkProgramToolStripMenuItem.Text = "&Shrink Program";
            this.shrinkProgramToolStripMenuItem.Click += new System.EventHandler(this.shrinkProgramToolStripMenuItem_Click);
            //
            // findAndReplaceToolStripMenuItem
            //
            this.findAndReplaceToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.findToolStripMenuItem,
            this.findAndReplaceToolStripMenuItem1,
            this.replaceAllToolStripMenuItem,
            this.findAllToolStripMenuItem});
            this.findAndReplaceToolStripMenuItem.Name = "findAndReplaceToolStripMenuItem";
            this.findAndReplaceToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.findAndReplaceToolStripMenuItem.Text = "&Find and Replace";
            //
            // findToolStripMenuItem
            //
            this.findToolStripMenuItem.Name = "findToolStripMenuItem";
            this.findToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.findToolStripMenuItem.Text = "&Find";
            this.findToolStripMenuItem.Click += new System.EventHandler(this.findToolStripMenuItem_Click);
            //
            // findAndReplaceToolStripMenuItem1
            //
            this.findAndReplaceToolStripMenuItem1.Name = "findAndReplaceToolStripMenuItem1";
            this.findAndReplaceToolStripMenuItem1.Size = new System.Drawing.Size(164, 22);
            this.findAndReplaceToolStripMenuItem1.Text = "&Find and Replace";
            this.findAndReplaceToolStripMenuItem1.Click += new System.EventHandler(this.findAndReplaceToolStripMenuItem1_Click);
            //
            // replaceAllToolStripMenuItem
            //
            this.replaceAllToolStripMenuItem.Name = "replaceAllToolStripMenuItem";
            this.replaceAllToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.replaceAllToolStripMenuItem.Text = "&Replace All";
            this.replaceAllToolStripMenuItem.Click += new System.EventHandler(this.replaceAllToolStripMenuItem_Click);
            //
            // findAllToolStripMenuItem
            //
            this.findAllToolStripMenuItem.Name = "findAllToolStripMenuItem";
            this.findAllToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.findAllToolStripMenuItem.Text = "&Find All";
            this.findAllToolStripMenuItem.Click += new System.EventHandler(this.findAllToolStripMenuItem_Click);
            //
            // metricToolStripMenuItem
            //
            this.metricToolStripMenuItem.Name = "metricToolStripMenuItem";
            this.metricToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.metricToolStripMenuItem.Text = "&Metric";
            this.metricToolStripMenuItem.Click += new System.EventHandler(this.metricToolStripMenuItem_Click);
            //
            // inchesToolStripMenuItem
            //
            this.inchesToolStripMenuItem.Name = "inchesToolStripMenuItem";
            this.inchesToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.inchesToolStripMenuItem.Text = "&Inches";
            this.inchesToolStripMenuItem.Click += new System.EventHandler(this.inchesToolStripMenuItem_Click);
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
            InitializeComponentPart6();
        }
    }
}
