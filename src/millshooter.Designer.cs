namespace CNCCodeShooter3_751
{
    using System.ComponentModel;
    using System.Drawing.Printing;
    using System.Windows.Forms;
    
    public partial class millshooter : Form
    {
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(millshooter));
            this.mdtextBox = new System.Windows.Forms.TextBox();
            this.moptextBox = new System.Windows.Forms.TextBox();
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cutToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.copyToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.redoToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.undoToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.renumberSelectedToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.fileMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.newToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.printToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printSetupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.printPreviewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closeMillShooterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sendProgramToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openTapeFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveTapeFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saeAsTapeFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.cutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.selectAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.undoTapeBoxToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.calculatorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.runToolPathToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.contentsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.onlineHelpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.millMCodesAndGCodesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.label60 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.newm00radioButton = new System.Windows.Forms.RadioButton();
            this.newm06radioButton = new System.Windows.Forms.RadioButton();
            this.label142 = new System.Windows.Forms.Label();
            this.label141 = new System.Windows.Forms.Label();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.waxislabel = new System.Windows.Forms.Label();
            this.label147 = new System.Windows.Forms.Label();
            this.label144 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.nostopradioButton = new System.Windows.Forms.RadioButton();
            this.M00radioButton = new System.Windows.Forms.RadioButton();
            this.M01radioButton = new System.Windows.Forms.RadioButton();
            this.label93 = new System.Windows.Forms.Label();
            this.whome = new System.Windows.Forms.Button();
            this.xhome = new System.Windows.Forms.Button();
            this.yhome = new System.Windows.Forms.Button();
            this.zhome = new System.Windows.Forms.Button();
            this.button16 = new System.Windows.Forms.Button();
            this.g90textBox = new System.Windows.Forms.TextBox();
            this.ZFeed = new System.Windows.Forms.TabPage();
            this.label143 = new System.Windows.Forms.Label();
            this.button110 = new System.Windows.Forms.Button();
            this.button109 = new System.Windows.Forms.Button();
            this.button108 = new System.Windows.Forms.Button();
            this.button107 = new System.Windows.Forms.Button();
            this.label106 = new System.Windows.Forms.Label();
            this.WraptextBox = new System.Windows.Forms.TextBox();
            this.button76 = new System.Windows.Forms.Button();
            this.label20 = new System.Windows.Forms.Label();
            this.button12 = new System.Windows.Forms.Button();
            this.ZraptextBox14 = new System.Windows.Forms.TextBox();
            this.startblocktextBox = new System.Windows.Forms.TextBox();
            this.label51 = new System.Windows.Forms.Label();
            this.TooldesciptiontextBox = new System.Windows.Forms.TextBox();
            this.label50 = new System.Windows.Forms.Label();
            this.button14 = new System.Windows.Forms.Button();
            this.button10 = new System.Windows.Forms.Button();
            this.toolnumbertextBox = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.groupBox17 = new System.Windows.Forms.GroupBox();
            this.G56radioButton = new System.Windows.Forms.RadioButton();
            this.G59radioButton = new System.Windows.Forms.RadioButton();
            this.G58radioButton = new System.Windows.Forms.RadioButton();
            this.G57radioButton = new System.Windows.Forms.RadioButton();
            this.G55radioButton = new System.Windows.Forms.RadioButton();
            this.G54radioButton = new System.Windows.Forms.RadioButton();
            this.m00textBox = new System.Windows.Forms.TextBox();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.button4 = new System.Windows.Forms.Button();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.button2 = new System.Windows.Forms.Button();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.stopradioButton = new System.Windows.Forms.RadioButton();
            this.optionalstopradioButton = new System.Windows.Forms.RadioButton();
            this.nonestopradioButton = new System.Windows.Forms.RadioButton();
            this.textBox7 = new System.Windows.Forms.TextBox();
            this.currentlinetextBox = new System.Windows.Forms.TextBox();
            this.makeprogrambutton = new System.Windows.Forms.Button();
            this.label148 = new System.Windows.Forms.Label();
            this.millcadbutton = new System.Windows.Forms.Button();
            this.label79 = new System.Windows.Forms.Label();
            this.label74 = new System.Windows.Forms.Label();
            this.button51 = new System.Windows.Forms.Button();
            this.label91 = new System.Windows.Forms.Label();
            this.button50 = new System.Windows.Forms.Button();
            this.label62 = new System.Windows.Forms.Label();
            this.button18 = new System.Windows.Forms.Button();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.label47 = new System.Windows.Forms.Label();
            this.M99textBox = new System.Windows.Forms.TextBox();
            this.button37 = new System.Windows.Forms.Button();
            this.label46 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.M98textBox = new System.Windows.Forms.TextBox();
            this.button33 = new System.Windows.Forms.Button();
            this.M53textBox = new System.Windows.Forms.TextBox();
            this.M05textBox = new System.Windows.Forms.TextBox();
            this.button32 = new System.Windows.Forms.Button();
            this.button30 = new System.Windows.Forms.Button();
            this.button29 = new System.Windows.Forms.Button();
            this.button22 = new System.Windows.Forms.Button();
            this.label36 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.button21 = new System.Windows.Forms.Button();
            this.button17 = new System.Windows.Forms.Button();
            this.label17 = new System.Windows.Forms.Label();
            this.label61 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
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
            this.label131 = new System.Windows.Forms.Label();
            this.Tab2 = new System.Windows.Forms.TabControl();
            this.StartTab = new System.Windows.Forms.TabPage();
            this.button13 = new System.Windows.Forms.Button();
            this.button15 = new System.Windows.Forms.Button();
            this.toollistlabel = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label83 = new System.Windows.Forms.Label();
            this.incrementtextBox = new System.Windows.Forms.TextBox();
            this.sessionlabel = new System.Windows.Forms.Label();
            this.label67 = new System.Windows.Forms.Label();
            this.codetextBox = new System.Windows.Forms.TextBox();
            this.label52 = new System.Windows.Forms.Label();
            this.label69 = new System.Windows.Forms.Label();
            this.NtextBox = new System.Windows.Forms.TextBox();
            this.filenamecomboBox = new System.Windows.Forms.ComboBox();
            this.psrtextBox = new System.Windows.Forms.TextBox();
            this.button46 = new System.Windows.Forms.Button();
            this.startdescritiontextBox = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.programnumbertextBox = new System.Windows.Forms.TextBox();
            this.button19 = new System.Windows.Forms.Button();
            this.ZRapid = new System.Windows.Forms.TabPage();
            this.label18 = new System.Windows.Forms.Label();
            this.label146 = new System.Windows.Forms.Label();
            this.label81 = new System.Windows.Forms.Label();
            this.label80 = new System.Windows.Forms.Label();
            this.label70 = new System.Windows.Forms.Label();
            this.DcomptextBox = new System.Windows.Forms.TextBox();
            this.OffsetBox = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.G40radioButton = new System.Windows.Forms.RadioButton();
            this.radioButtonG41 = new System.Windows.Forms.RadioButton();
            this.G42radioButton = new System.Windows.Forms.RadioButton();
            this.button40 = new System.Windows.Forms.Button();
            this.ZrapoffBox = new System.Windows.Forms.TextBox();
            this.tabPage9 = new System.Windows.Forms.TabPage();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.spindlereverseradioButton = new System.Windows.Forms.RadioButton();
            this.spindleforwardradioButton = new System.Windows.Forms.RadioButton();
            this.label149 = new System.Windows.Forms.Label();
            this.Spindlesendbutton = new System.Windows.Forms.Button();
            this.label65 = new System.Windows.Forms.Label();
            this.SpeedtextBox = new System.Windows.Forms.TextBox();
            this.tabPage12 = new System.Windows.Forms.TabPage();
            this.label151 = new System.Windows.Forms.Label();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.bradioButton2 = new System.Windows.Forms.RadioButton();
            this.aradioButton1 = new System.Windows.Forms.RadioButton();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.nietherradioButton3 = new System.Windows.Forms.RadioButton();
            this.rapidradioButton11 = new System.Windows.Forms.RadioButton();
            this.feedradioButton11 = new System.Windows.Forms.RadioButton();
            this.label78 = new System.Windows.Forms.Label();
            this.button44 = new System.Windows.Forms.Button();
            this.label77 = new System.Windows.Forms.Label();
            this.feedtextBox11 = new System.Windows.Forms.TextBox();
            this.angletextBox2 = new System.Windows.Forms.TextBox();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.label13 = new System.Windows.Forms.Label();
            this.button38 = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.rotatetextBox = new System.Windows.Forms.TextBox();
            this.label168 = new System.Windows.Forms.Label();
            this.zfeedtextBox = new System.Windows.Forms.TextBox();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.textzrapidtextBox = new System.Windows.Forms.TextBox();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.size3_8radioButton = new System.Windows.Forms.RadioButton();
            this.size1radioButton = new System.Windows.Forms.RadioButton();
            this.size1_8radioButton = new System.Windows.Forms.RadioButton();
            this.size3_16radioButton = new System.Windows.Forms.RadioButton();
            this.size5radioButton = new System.Windows.Forms.RadioButton();
            this.size2_5radioButton = new System.Windows.Forms.RadioButton();
            this.size3_4radioButton = new System.Windows.Forms.RadioButton();
            this.textfeedratetextBox = new System.Windows.Forms.TextBox();
            this.label167 = new System.Windows.Forms.Label();
            this.textsendbutton = new System.Windows.Forms.Button();
            this.label166 = new System.Windows.Forms.Label();
            this.label165 = new System.Windows.Forms.Label();
            this.label164 = new System.Windows.Forms.Label();
            this.label163 = new System.Windows.Forms.Label();
            this.textxtextBox = new System.Windows.Forms.TextBox();
            this.textytextBox = new System.Windows.Forms.TextBox();
            this.texttextBox = new System.Windows.Forms.TextBox();
            this.tabPage10 = new System.Windows.Forms.TabPage();
            this.label193 = new System.Windows.Forms.Label();
            this.whometextBox = new System.Windows.Forms.TextBox();
            this.wlabel = new System.Windows.Forms.Label();
            this.yhometextBox = new System.Windows.Forms.TextBox();
            this.label48 = new System.Windows.Forms.Label();
            this.haswcomboBox = new System.Windows.Forms.ComboBox();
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
            this.button5 = new System.Windows.Forms.Button();
            this.label183 = new System.Windows.Forms.Label();
            this.button7 = new System.Windows.Forms.Button();
            this.label182 = new System.Windows.Forms.Label();
            this.label181 = new System.Windows.Forms.Label();
            this.label180 = new System.Windows.Forms.Label();
            this.label179 = new System.Windows.Forms.Label();
            this.label178 = new System.Windows.Forms.Label();
            this.label177 = new System.Windows.Forms.Label();
            this.label175 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.endcodetextBox = new System.Windows.Forms.TextBox();
            this.homepositiontextBox = new System.Windows.Forms.TextBox();
            this.workshifttextBox = new System.Windows.Forms.TextBox();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.button11 = new System.Windows.Forms.Button();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.savesessionbutton = new System.Windows.Forms.Button();
            this.loadsessionbutton = new System.Windows.Forms.Button();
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
            this.nowbutton = new System.Windows.Forms.Button();
            this.mdes12textBox = new System.Windows.Forms.TextBox();
            this.label132 = new System.Windows.Forms.Label();
            this.tabPage11 = new System.Windows.Forms.TabPage();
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
            this.outsidecircleradioButton = new System.Windows.Forms.RadioButton();
            this.label152 = new System.Windows.Forms.Label();
            this.label72 = new System.Windows.Forms.Label();
            this.G03radioButton = new System.Windows.Forms.RadioButton();
            this.button43 = new System.Windows.Forms.Button();
            this.FeedRateCircletextBox = new System.Windows.Forms.TextBox();
            this.label53 = new System.Windows.Forms.Label();
            this.XStartBox = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.G02radioButton = new System.Windows.Forms.RadioButton();
            this.label104 = new System.Windows.Forms.Label();
            this.insidecircleradioButton = new System.Windows.Forms.RadioButton();
            this.label103 = new System.Windows.Forms.Label();
            this.label102 = new System.Windows.Forms.Label();
            this.label170 = new System.Windows.Forms.Label();
            this.label101 = new System.Windows.Forms.Label();
            this.startangletextBox = new System.Windows.Forms.TextBox();
            this.degreestextBox = new System.Windows.Forms.TextBox();
            this.feedtextBox2 = new System.Windows.Forms.TextBox();
            this.YfeedtextBox2 = new System.Windows.Forms.TextBox();
            this.label169 = new System.Windows.Forms.Label();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.XfeedtextBox2 = new System.Windows.Forms.TextBox();
            this.button61 = new System.Windows.Forms.Button();
            this.label99 = new System.Windows.Forms.Label();
            this.richTextBox2 = new System.Windows.Forms.RichTextBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.G73radioButton = new System.Windows.Forms.RadioButton();
            this.tapradioButton1 = new System.Windows.Forms.RadioButton();
            this.G83radioButton3 = new System.Windows.Forms.RadioButton();
            this.G81radioButton2 = new System.Windows.Forms.RadioButton();
            this.label32 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.drilltoZtextBox = new System.Windows.Forms.TextBox();
            this.pecktextBox = new System.Windows.Forms.TextBox();
            this.rapidtoZtextBox = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.feedratetextBox2 = new System.Windows.Forms.TextBox();
            this.BCDiametertextBox = new System.Windows.Forms.TextBox();
            this.SAngletextBox = new System.Windows.Forms.TextBox();
            this.NHolestextBox = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.startAnglelabel = new System.Windows.Forms.Label();
            this.lNumHoleslabel = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.ToolDiameterBox = new System.Windows.Forms.TextBox();
            this.YStartBox = new System.Windows.Forms.TextBox();
            this.YCenterBox = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.RadiusOfCircleBox = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.XCenterBox = new System.Windows.Forms.TextBox();
            this.bcytextBox = new System.Windows.Forms.TextBox();
            this.bcxtextBox = new System.Windows.Forms.TextBox();
            this.label162 = new System.Windows.Forms.Label();
            this.Drilltab = new System.Windows.Forms.TabPage();
            this.button1 = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label161 = new System.Windows.Forms.Label();
            this.button6 = new System.Windows.Forms.Button();
            this.CirclePage = new System.Windows.Forms.TabPage();
            this.button3 = new System.Windows.Forms.Button();
            this.rapidtabPage = new System.Windows.Forms.TabPage();
            this.label10 = new System.Windows.Forms.Label();
            this.label126 = new System.Windows.Forms.Label();
            this.label125 = new System.Windows.Forms.Label();
            this.rapxtextBox = new System.Windows.Forms.TextBox();
            this.button106 = new System.Windows.Forms.Button();
            this.button105 = new System.Windows.Forms.Button();
            this.button104 = new System.Windows.Forms.Button();
            this.label95 = new System.Windows.Forms.Label();
            this.label94 = new System.Windows.Forms.Label();
            this.button55 = new System.Windows.Forms.Button();
            this.button54 = new System.Windows.Forms.Button();
            this.label71 = new System.Windows.Forms.Label();
            this.label89 = new System.Windows.Forms.Label();
            this.rapytextBox = new System.Windows.Forms.TextBox();
            this.YraptextBox = new System.Windows.Forms.TextBox();
            this.XraptextBox = new System.Windows.Forms.TextBox();
            this.rapoutlabel = new System.Windows.Forms.Label();
            this.Yraplabel = new System.Windows.Forms.Label();
            this.Xraplabel = new System.Windows.Forms.Label();
            this.rapmakebutton = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.lineartabPage = new System.Windows.Forms.TabPage();
            this.button57 = new System.Windows.Forms.Button();
            this.button56 = new System.Windows.Forms.Button();
            this.label90 = new System.Windows.Forms.Label();
            this.feedtextBox = new System.Windows.Forms.TextBox();
            this.YfeedtextBox = new System.Windows.Forms.TextBox();
            this.XfeedtextBox = new System.Windows.Forms.TextBox();
            this.Feedlabel = new System.Windows.Forms.Label();
            this.Yfeedlabel = new System.Windows.Forms.Label();
            this.Xlabel = new System.Windows.Forms.Label();
            this.Bultcircletab = new System.Windows.Forms.TabPage();
            this.label160 = new System.Windows.Forms.Label();
            this.yamounttextBox = new System.Windows.Forms.TextBox();
            this.label159 = new System.Windows.Forms.Label();
            this.label158 = new System.Windows.Forms.Label();
            this.holestextBox = new System.Windows.Forms.TextBox();
            this.amounttextBox = new System.Windows.Forms.TextBox();
            this.label157 = new System.Windows.Forms.Label();
            this.label156 = new System.Windows.Forms.Label();
            this.startxtextBox = new System.Windows.Forms.TextBox();
            this.label155 = new System.Windows.Forms.Label();
            this.startytextBox = new System.Windows.Forms.TextBox();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.xrowradioButton = new System.Windows.Forms.RadioButton();
            this.singleradioButton = new System.Windows.Forms.RadioButton();
            this.label6 = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.G73radioButton2 = new System.Windows.Forms.RadioButton();
            this.tapradioButton = new System.Windows.Forms.RadioButton();
            this.G83radioButton = new System.Windows.Forms.RadioButton();
            this.G81radioButton = new System.Windows.Forms.RadioButton();
            this.rapidtotextBox5 = new System.Windows.Forms.TextBox();
            this.pecktextBox2 = new System.Windows.Forms.TextBox();
            this.label76 = new System.Windows.Forms.Label();
            this.label75 = new System.Windows.Forms.Label();
            this.drillfeedrate = new System.Windows.Forms.TextBox();
            this.Zdrilldepth = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.button8 = new System.Windows.Forms.Button();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.label145 = new System.Windows.Forms.Label();
            this.WfeedratetextBox = new System.Windows.Forms.TextBox();
            this.label105 = new System.Windows.Forms.Label();
            this.button58 = new System.Windows.Forms.Button();
            this.WfeedtextBox2 = new System.Windows.Forms.TextBox();
            this.label85 = new System.Windows.Forms.Label();
            this.feedratetextBox22 = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.button9 = new System.Windows.Forms.Button();
            this.ZlocationtextBox1 = new System.Windows.Forms.TextBox();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.label29 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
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
            this.G40textBox = new System.Windows.Forms.TextBox();
            this.button28 = new System.Windows.Forms.Button();
            this.button27 = new System.Windows.Forms.Button();
            this.button26 = new System.Windows.Forms.Button();
            this.G71textBox = new System.Windows.Forms.TextBox();
            this.G54textBox = new System.Windows.Forms.TextBox();
            this.G50textBox = new System.Windows.Forms.TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.button25 = new System.Windows.Forms.Button();
            this.button24 = new System.Windows.Forms.Button();
            this.button23 = new System.Windows.Forms.Button();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.label88 = new System.Windows.Forms.Label();
            this.label87 = new System.Windows.Forms.Label();
            this.label86 = new System.Windows.Forms.Label();
            this.button48 = new System.Windows.Forms.Button();
            this.button45 = new System.Windows.Forms.Button();
            this.spacesbutton = new System.Windows.Forms.Button();
            this.tabPage13 = new System.Windows.Forms.TabPage();
            this.label122 = new System.Windows.Forms.Label();
            this.label121 = new System.Windows.Forms.Label();
            this.button90 = new System.Windows.Forms.Button();
            this.button89 = new System.Windows.Forms.Button();
            this.button88 = new System.Windows.Forms.Button();
            this.button87 = new System.Windows.Forms.Button();
            this.button86 = new System.Windows.Forms.Button();
            this.button85 = new System.Windows.Forms.Button();
            this.button84 = new System.Windows.Forms.Button();
            this.button83 = new System.Windows.Forms.Button();
            this.button82 = new System.Windows.Forms.Button();
            this.button81 = new System.Windows.Forms.Button();
            this.button80 = new System.Windows.Forms.Button();
            this.button79 = new System.Windows.Forms.Button();
            this.button78 = new System.Windows.Forms.Button();
            this.custom12textBox = new System.Windows.Forms.TextBox();
            this.custom11textBox = new System.Windows.Forms.TextBox();
            this.custom10textBox = new System.Windows.Forms.TextBox();
            this.custom9textBox = new System.Windows.Forms.TextBox();
            this.custom8textBox = new System.Windows.Forms.TextBox();
            this.custom7textBox = new System.Windows.Forms.TextBox();
            this.custom6textBox = new System.Windows.Forms.TextBox();
            this.custom4textBox = new System.Windows.Forms.TextBox();
            this.custom3textBox = new System.Windows.Forms.TextBox();
            this.custom2textBox = new System.Windows.Forms.TextBox();
            this.custom1textBox = new System.Windows.Forms.TextBox();
            this.ToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.label82 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.textBox6 = new System.Windows.Forms.TextBox();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.label15 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.redoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.undoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cutToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.copyToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.renumberSelectedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.changeExtensionToTextToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.ZFeed.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.groupBox17.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.Tab2.SuspendLayout();
            this.StartTab.SuspendLayout();
            this.ZRapid.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.tabPage9.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.tabPage12.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.groupBox16.SuspendLayout();
            this.tabPage10.SuspendLayout();
            this.tabPage11.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.Drilltab.SuspendLayout();
            this.CirclePage.SuspendLayout();
            this.rapidtabPage.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.lineartabPage.SuspendLayout();
            this.Bultcircletab.SuspendLayout();
            this.groupBox15.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.tabPage8.SuspendLayout();
            this.tabPage13.SuspendLayout();
            this.contextMenuStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // mdtextBox
            // 
            this.mdtextBox.Location = new System.Drawing.Point(128, 40);
            this.mdtextBox.Name = "mdtextBox";
            this.mdtextBox.Size = new System.Drawing.Size(100, 20);
            this.mdtextBox.TabIndex = 18;
            // 
            // moptextBox
            // 
            this.moptextBox.Location = new System.Drawing.Point(128, 70);
            this.moptextBox.Name = "moptextBox";
            this.moptextBox.Size = new System.Drawing.Size(100, 20);
            this.moptextBox.TabIndex = 17;
            // 
            // menuStrip
            // 
            this.menuStrip.AllowDrop = true;
            this.menuStrip.ContextMenuStrip = this.contextMenuStrip1;
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileMenu,
            this.editMenu,
            this.helpMenu});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(1340, 24);
            this.menuStrip.TabIndex = 9;
            this.menuStrip.Text = "MenuStrip";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.AllowDrop = true;
            this.contextMenuStrip1.BackColor = System.Drawing.SystemColors.Control;
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cutToolStripMenuItem1,
            this.copyToolStripMenuItem2,
            this.pasteToolStripMenuItem1,
            this.redoToolStripMenuItem1,
            this.undoToolStripMenuItem1,
            this.renumberSelectedToolStripMenuItem1});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(176, 136);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // cutToolStripMenuItem1
            // 
            this.cutToolStripMenuItem1.Name = "cutToolStripMenuItem1";
            this.cutToolStripMenuItem1.Size = new System.Drawing.Size(175, 22);
            this.cutToolStripMenuItem1.Text = "&Cut";
            this.cutToolStripMenuItem1.Click += new System.EventHandler(this.cutToolStripMenuItem1_Click);
            // 
            // copyToolStripMenuItem2
            // 
            this.copyToolStripMenuItem2.Name = "copyToolStripMenuItem2";
            this.copyToolStripMenuItem2.Size = new System.Drawing.Size(175, 22);
            this.copyToolStripMenuItem2.Text = "&Copy";
            this.copyToolStripMenuItem2.Click += new System.EventHandler(this.copyToolStripMenuItem2_Click);
            // 
            // pasteToolStripMenuItem1
            // 
            this.pasteToolStripMenuItem1.Name = "pasteToolStripMenuItem1";
            this.pasteToolStripMenuItem1.Size = new System.Drawing.Size(175, 22);
            this.pasteToolStripMenuItem1.Text = "&Paste";
            this.pasteToolStripMenuItem1.Click += new System.EventHandler(this.pasteToolStripMenuItem1_Click);
            // 
            // redoToolStripMenuItem1
            // 
            this.redoToolStripMenuItem1.Name = "redoToolStripMenuItem1";
            this.redoToolStripMenuItem1.Size = new System.Drawing.Size(175, 22);
            this.redoToolStripMenuItem1.Text = "&Redo";
            this.redoToolStripMenuItem1.Click += new System.EventHandler(this.redoToolStripMenuItem1_Click);
            // 
            // undoToolStripMenuItem1
            // 
            this.undoToolStripMenuItem1.Name = "undoToolStripMenuItem1";
            this.undoToolStripMenuItem1.Size = new System.Drawing.Size(175, 22);
            this.undoToolStripMenuItem1.Text = "&Undo";
            this.undoToolStripMenuItem1.Click += new System.EventHandler(this.undoToolStripMenuItem1_Click);
            // 
            // renumberSelectedToolStripMenuItem1
            // 
            this.renumberSelectedToolStripMenuItem1.Name = "renumberSelectedToolStripMenuItem1";
            this.renumberSelectedToolStripMenuItem1.Size = new System.Drawing.Size(175, 22);
            this.renumberSelectedToolStripMenuItem1.Text = "&Renumber selected";
            this.renumberSelectedToolStripMenuItem1.Click += new System.EventHandler(this.renumberSelectedToolStripMenuItem1_Click);
            // 
            // fileMenu
            // 
            this.fileMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripMenuItem,
            this.openToolStripMenuItem,
            this.toolStripSeparator3,
            this.saveToolStripMenuItem,
            this.saveAsToolStripMenuItem,
            this.toolStripSeparator4,
            this.printToolStripMenuItem,
            this.printSetupToolStripMenuItem,
            this.toolStripSeparator5,
            this.printPreviewToolStripMenuItem,
            this.closeMillShooterToolStripMenuItem,
            this.exitToolStripMenuItem,
            this.sendProgramToolStripMenuItem,
            this.openTapeFileToolStripMenuItem,
            this.saveTapeFileToolStripMenuItem,
            this.saeAsTapeFileToolStripMenuItem,
            this.changeExtensionToTextToolStripMenuItem});
            this.fileMenu.ImageTransparentColor = System.Drawing.SystemColors.ActiveBorder;
            this.fileMenu.Name = "fileMenu";
            this.fileMenu.Size = new System.Drawing.Size(37, 20);
            this.fileMenu.Text = "&File";
            this.fileMenu.Click += new System.EventHandler(this.fileMenu_Click);
            // 
            // newToolStripMenuItem
            // 
            this.newToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("newToolStripMenuItem.Image")));
            this.newToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Black;
            this.newToolStripMenuItem.Name = "newToolStripMenuItem";
            this.newToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.newToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
            this.newToolStripMenuItem.Text = "&New";
            this.newToolStripMenuItem.Click += new System.EventHandler(this.newToolStripMenuItem_Click);
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("openToolStripMenuItem.Image")));
            this.openToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Black;
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.openToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
            this.openToolStripMenuItem.Text = "&Open Session";
            this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(201, 6);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("saveToolStripMenuItem.Image")));
            this.saveToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Black;
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
            this.saveToolStripMenuItem.Text = "&Save Session";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // saveAsToolStripMenuItem
            // 
            this.saveAsToolStripMenuItem.Name = "saveAsToolStripMenuItem";
            this.saveAsToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
            this.saveAsToolStripMenuItem.Text = "Save Session As";
            this.saveAsToolStripMenuItem.Click += new System.EventHandler(this.saveAsToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(201, 6);
            // 
            // printToolStripMenuItem
            // 
            this.printToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("printToolStripMenuItem.Image")));
            this.printToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Black;
            this.printToolStripMenuItem.Name = "printToolStripMenuItem";
            this.printToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.printToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
            this.printToolStripMenuItem.Text = "&Print";
            this.printToolStripMenuItem.Click += new System.EventHandler(this.printToolStripMenuItem_Click);
            // 
            // printSetupToolStripMenuItem
            // 
            this.printSetupToolStripMenuItem.Name = "printSetupToolStripMenuItem";
            this.printSetupToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
            this.printSetupToolStripMenuItem.Text = "Print Setup";
            this.printSetupToolStripMenuItem.Click += new System.EventHandler(this.printSetupToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(201, 6);
            // 
            // printPreviewToolStripMenuItem
            // 
            this.printPreviewToolStripMenuItem.Name = "printPreviewToolStripMenuItem";
            this.printPreviewToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
            this.printPreviewToolStripMenuItem.Text = "&Print Preview";
            this.printPreviewToolStripMenuItem.Click += new System.EventHandler(this.printPreviewToolStripMenuItem_Click);
            // 
            // closeMillShooterToolStripMenuItem
            // 
            this.closeMillShooterToolStripMenuItem.Name = "closeMillShooterToolStripMenuItem";
            this.closeMillShooterToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
            this.closeMillShooterToolStripMenuItem.Text = "&Close Mill Shooter";
            this.closeMillShooterToolStripMenuItem.Click += new System.EventHandler(this.closeMillShooterToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
            this.exitToolStripMenuItem.Text = "E&xit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // sendProgramToolStripMenuItem
            // 
            this.sendProgramToolStripMenuItem.Name = "sendProgramToolStripMenuItem";
            this.sendProgramToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
            this.sendProgramToolStripMenuItem.Text = "&Send Program";
            this.sendProgramToolStripMenuItem.Click += new System.EventHandler(this.sendProgramToolStripMenuItem_Click);
            // 
            // openTapeFileToolStripMenuItem
            // 
            this.openTapeFileToolStripMenuItem.Name = "openTapeFileToolStripMenuItem";
            this.openTapeFileToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
            this.openTapeFileToolStripMenuItem.Text = "&Open Tape file";
            this.openTapeFileToolStripMenuItem.Click += new System.EventHandler(this.openTapeFileToolStripMenuItem_Click);
            // 
            // saveTapeFileToolStripMenuItem
            // 
            this.saveTapeFileToolStripMenuItem.Name = "saveTapeFileToolStripMenuItem";
            this.saveTapeFileToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
            this.saveTapeFileToolStripMenuItem.Text = "&Save Tape file";
            this.saveTapeFileToolStripMenuItem.Click += new System.EventHandler(this.saveTapeFileToolStripMenuItem_Click);
            // 
            // saeAsTapeFileToolStripMenuItem
            // 
            this.saeAsTapeFileToolStripMenuItem.Name = "saeAsTapeFileToolStripMenuItem";
            this.saeAsTapeFileToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
            this.saeAsTapeFileToolStripMenuItem.Text = "&Sae as Tape file";
            this.saeAsTapeFileToolStripMenuItem.Click += new System.EventHandler(this.saeAsTapeFileToolStripMenuItem_Click);
            // 
            // editMenu
            // 
            this.editMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator6,
            this.cutToolStripMenuItem,
            this.copyToolStripMenuItem,
            this.pasteToolStripMenuItem,
            this.toolStripSeparator7,
            this.selectAllToolStripMenuItem,
            this.undoTapeBoxToolStripMenuItem,
            this.calculatorToolStripMenuItem,
            this.runToolPathToolStripMenuItem});
            this.editMenu.Name = "editMenu";
            this.editMenu.Size = new System.Drawing.Size(39, 20);
            this.editMenu.Text = "&Edit";
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(161, 6);
            // 
            // cutToolStripMenuItem
            // 
            this.cutToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("cutToolStripMenuItem.Image")));
            this.cutToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Black;
            this.cutToolStripMenuItem.Name = "cutToolStripMenuItem";
            this.cutToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X)));
            this.cutToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.cutToolStripMenuItem.Text = "Cu&t";
            this.cutToolStripMenuItem.Click += new System.EventHandler(this.cutToolStripMenuItem_Click);
            // 
            // copyToolStripMenuItem
            // 
            this.copyToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("copyToolStripMenuItem.Image")));
            this.copyToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Black;
            this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
            this.copyToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.copyToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.copyToolStripMenuItem.Text = "&Copy";
            this.copyToolStripMenuItem.Click += new System.EventHandler(this.copyToolStripMenuItem_Click);
            // 
            // pasteToolStripMenuItem
            // 
            this.pasteToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("pasteToolStripMenuItem.Image")));
            this.pasteToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Black;
            this.pasteToolStripMenuItem.Name = "pasteToolStripMenuItem";
            this.pasteToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V)));
            this.pasteToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.pasteToolStripMenuItem.Text = "&Paste";
            this.pasteToolStripMenuItem.Click += new System.EventHandler(this.pasteToolStripMenuItem_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(161, 6);
            // 
            // selectAllToolStripMenuItem
            // 
            this.selectAllToolStripMenuItem.Name = "selectAllToolStripMenuItem";
            this.selectAllToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A)));
            this.selectAllToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.selectAllToolStripMenuItem.Text = "Select &All";
            this.selectAllToolStripMenuItem.Click += new System.EventHandler(this.selectAllToolStripMenuItem_Click);
            // 
            // undoTapeBoxToolStripMenuItem
            // 
            this.undoTapeBoxToolStripMenuItem.Name = "undoTapeBoxToolStripMenuItem";
            this.undoTapeBoxToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.undoTapeBoxToolStripMenuItem.Text = "&Undo Tape Box";
            this.undoTapeBoxToolStripMenuItem.Click += new System.EventHandler(this.undoTapeBoxToolStripMenuItem_Click);
            // 
            // calculatorToolStripMenuItem
            // 
            this.calculatorToolStripMenuItem.Name = "calculatorToolStripMenuItem";
            this.calculatorToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.calculatorToolStripMenuItem.Text = "&Calculator";
            this.calculatorToolStripMenuItem.Click += new System.EventHandler(this.calculatorToolStripMenuItem_Click);
            // 
            // runToolPathToolStripMenuItem
            // 
            this.runToolPathToolStripMenuItem.Name = "runToolPathToolStripMenuItem";
            this.runToolPathToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.runToolPathToolStripMenuItem.Text = "&Run Tool Path";
            this.runToolPathToolStripMenuItem.Click += new System.EventHandler(this.runToolPathToolStripMenuItem_Click);
            // 
            // helpMenu
            // 
            this.helpMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contentsToolStripMenuItem,
            this.toolStripSeparator8,
            this.aboutToolStripMenuItem,
            this.onlineHelpToolStripMenuItem,
            this.millMCodesAndGCodesToolStripMenuItem,
            this.toolStripMenuItem1});
            this.helpMenu.Name = "helpMenu";
            this.helpMenu.Size = new System.Drawing.Size(44, 20);
            this.helpMenu.Text = "&Help";
            // 
            // contentsToolStripMenuItem
            // 
            this.contentsToolStripMenuItem.Name = "contentsToolStripMenuItem";
            this.contentsToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F1)));
            this.contentsToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.contentsToolStripMenuItem.Text = "&Contents";
            this.contentsToolStripMenuItem.Click += new System.EventHandler(this.contentsToolStripMenuItem_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(207, 6);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.aboutToolStripMenuItem.Text = "&About ...";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // onlineHelpToolStripMenuItem
            // 
            this.onlineHelpToolStripMenuItem.Name = "onlineHelpToolStripMenuItem";
            this.onlineHelpToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.onlineHelpToolStripMenuItem.Text = "&Online Help";
            this.onlineHelpToolStripMenuItem.Click += new System.EventHandler(this.onlineHelpToolStripMenuItem_Click);
            // 
            // millMCodesAndGCodesToolStripMenuItem
            // 
            this.millMCodesAndGCodesToolStripMenuItem.Name = "millMCodesAndGCodesToolStripMenuItem";
            this.millMCodesAndGCodesToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.millMCodesAndGCodesToolStripMenuItem.Text = "&Mill M codes and G codes";
            this.millMCodesAndGCodesToolStripMenuItem.Click += new System.EventHandler(this.millMCodesAndGCodesToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(210, 22);
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(44, 43);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(84, 13);
            this.label60.TabIndex = 16;
            this.label60.Text = "Tool Description";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(15, 73);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(112, 13);
            this.label23.TabIndex = 15;
            this.label23.Text = "Machining Description";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.newm00radioButton);
            this.groupBox5.Controls.Add(this.newm06radioButton);
            this.groupBox5.Location = new System.Drawing.Point(292, 172);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(103, 57);
            this.groupBox5.TabIndex = 14;
            this.groupBox5.TabStop = false;
            // 
            // newm00radioButton
            // 
            this.newm00radioButton.AutoSize = true;
            this.newm00radioButton.Location = new System.Drawing.Point(25, 25);
            this.newm00radioButton.Name = "newm00radioButton";
            this.newm00radioButton.Size = new System.Drawing.Size(46, 17);
            this.newm00radioButton.TabIndex = 1;
            this.newm00radioButton.TabStop = true;
            this.newm00radioButton.Text = "M00";
            this.newm00radioButton.UseVisualStyleBackColor = true;
            this.newm00radioButton.CheckedChanged += new System.EventHandler(this.newm00radioButton_CheckedChanged);
            // 
            // newm06radioButton
            // 
            this.newm06radioButton.AutoSize = true;
            this.newm06radioButton.Location = new System.Drawing.Point(25, 7);
            this.newm06radioButton.Name = "newm06radioButton";
            this.newm06radioButton.Size = new System.Drawing.Size(46, 17);
            this.newm06radioButton.TabIndex = 0;
            this.newm06radioButton.TabStop = true;
            this.newm06radioButton.Text = "M06";
            this.newm06radioButton.UseVisualStyleBackColor = true;
            this.newm06radioButton.CheckedChanged += new System.EventHandler(this.newm06radioButton_CheckedChanged);
            // 
            // label142
            // 
            this.label142.AutoSize = true;
            this.label142.Location = new System.Drawing.Point(32, 155);
            this.label142.Name = "label142";
            this.label142.Size = new System.Drawing.Size(87, 13);
            this.label142.TabIndex = 12;
            this.label142.Text = "Back to absolute";
            // 
            // label141
            // 
            this.label141.AutoSize = true;
            this.label141.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label141.ForeColor = System.Drawing.Color.Black;
            this.label141.Location = new System.Drawing.Point(145, 12);
            this.label141.Name = "label141";
            this.label141.Size = new System.Drawing.Size(86, 16);
            this.label141.TabIndex = 11;
            this.label141.Text = "Tool Change";
            // 
            // tabPage4
            // 
            this.tabPage4.BackColor = System.Drawing.Color.Gainsboro;
            this.tabPage4.Controls.Add(this.waxislabel);
            this.tabPage4.Controls.Add(this.label147);
            this.tabPage4.Controls.Add(this.label144);
            this.tabPage4.Controls.Add(this.groupBox4);
            this.tabPage4.Controls.Add(this.label93);
            this.tabPage4.Controls.Add(this.whome);
            this.tabPage4.Controls.Add(this.xhome);
            this.tabPage4.Controls.Add(this.yhome);
            this.tabPage4.Controls.Add(this.zhome);
            this.tabPage4.Controls.Add(this.button16);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(524, 237);
            this.tabPage4.TabIndex = 4;
            this.tabPage4.Text = "Home";
            // 
            // waxislabel
            // 
            this.waxislabel.AutoSize = true;
            this.waxislabel.Location = new System.Drawing.Point(49, 101);
            this.waxislabel.Name = "waxislabel";
            this.waxislabel.Size = new System.Drawing.Size(189, 13);
            this.waxislabel.TabIndex = 22;
            this.waxislabel.Text = "This machine does not have a W Axis.";
            // 
            // label147
            // 
            this.label147.AutoSize = true;
            this.label147.Location = new System.Drawing.Point(39, 182);
            this.label147.Name = "label147";
            this.label147.Size = new System.Drawing.Size(168, 39);
            this.label147.TabIndex = 21;
            this.label147.Text = "Make sure you have a G90\r\nafter the G91 to make sure the \r\nMachine is in absolute " +
    "positioning.";
            // 
            // label144
            // 
            this.label144.AutoSize = true;
            this.label144.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label144.Location = new System.Drawing.Point(20, 15);
            this.label144.Name = "label144";
            this.label144.Size = new System.Drawing.Size(109, 18);
            this.label144.TabIndex = 20;
            this.label144.Text = "Home Machine";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.nostopradioButton);
            this.groupBox4.Controls.Add(this.M00radioButton);
            this.groupBox4.Controls.Add(this.M01radioButton);
            this.groupBox4.Location = new System.Drawing.Point(377, 80);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(129, 90);
            this.groupBox4.TabIndex = 19;
            this.groupBox4.TabStop = false;
            // 
            // nostopradioButton
            // 
            this.nostopradioButton.AutoSize = true;
            this.nostopradioButton.Location = new System.Drawing.Point(23, 56);
            this.nostopradioButton.Name = "nostopradioButton";
            this.nostopradioButton.Size = new System.Drawing.Size(51, 17);
            this.nostopradioButton.TabIndex = 2;
            this.nostopradioButton.TabStop = true;
            this.nostopradioButton.Text = "None";
            this.nostopradioButton.UseVisualStyleBackColor = true;
            // 
            // M00radioButton
            // 
            this.M00radioButton.AutoSize = true;
            this.M00radioButton.Location = new System.Drawing.Point(23, 38);
            this.M00radioButton.Name = "M00radioButton";
            this.M00radioButton.Size = new System.Drawing.Size(46, 17);
            this.M00radioButton.TabIndex = 1;
            this.M00radioButton.TabStop = true;
            this.M00radioButton.Text = "M00";
            this.M00radioButton.UseVisualStyleBackColor = true;
            // 
            // M01radioButton
            // 
            this.M01radioButton.AutoSize = true;
            this.M01radioButton.Location = new System.Drawing.Point(22, 19);
            this.M01radioButton.Name = "M01radioButton";
            this.M01radioButton.Size = new System.Drawing.Size(46, 17);
            this.M01radioButton.TabIndex = 0;
            this.M01radioButton.TabStop = true;
            this.M01radioButton.Text = "M01";
            this.M01radioButton.UseVisualStyleBackColor = true;
            // 
            // label93
            // 
            this.label93.AutoSize = true;
            this.label93.Location = new System.Drawing.Point(263, 3);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(197, 52);
            this.label93.TabIndex = 16;
            this.label93.Text = "Z goes home first to make sure \r\nspindle is clear then W if is \r\nHorizontal then " +
    "Y Then X.\r\nOtherwise send one axis home at a time.";
            // 
            // whome
            // 
            this.whome.Location = new System.Drawing.Point(258, 96);
            this.whome.Name = "whome";
            this.whome.Size = new System.Drawing.Size(87, 23);
            this.whome.TabIndex = 7;
            this.whome.Text = "Send W Home";
            this.whome.UseVisualStyleBackColor = true;
            this.whome.Click += new System.EventHandler(this.whome_Click);
            // 
            // xhome
            // 
            this.xhome.Location = new System.Drawing.Point(258, 165);
            this.xhome.Name = "xhome";
            this.xhome.Size = new System.Drawing.Size(87, 23);
            this.xhome.TabIndex = 9;
            this.xhome.Text = "Send X Home";
            this.xhome.UseVisualStyleBackColor = true;
            this.xhome.Click += new System.EventHandler(this.xhome_Click);
            // 
            // yhome
            // 
            this.yhome.Location = new System.Drawing.Point(258, 129);
            this.yhome.Name = "yhome";
            this.yhome.Size = new System.Drawing.Size(87, 23);
            this.yhome.TabIndex = 8;
            this.yhome.Text = "Send Y Home";
            this.yhome.UseVisualStyleBackColor = true;
            this.yhome.Click += new System.EventHandler(this.yhome_Click);
            // 
            // zhome
            // 
            this.zhome.Location = new System.Drawing.Point(258, 59);
            this.zhome.Name = "zhome";
            this.zhome.Size = new System.Drawing.Size(87, 23);
            this.zhome.TabIndex = 6;
            this.zhome.Text = "Send Z Home";
            this.zhome.UseVisualStyleBackColor = true;
            this.zhome.Click += new System.EventHandler(this.zhome_Click);
            // 
            // button16
            // 
            this.button16.Location = new System.Drawing.Point(258, 198);
            this.button16.Name = "button16";
            this.button16.Size = new System.Drawing.Size(87, 23);
            this.button16.TabIndex = 10;
            this.button16.Text = "Send All Home";
            this.button16.UseVisualStyleBackColor = true;
            this.button16.Click += new System.EventHandler(this.button16_Click);
            // 
            // g90textBox
            // 
            this.g90textBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.g90textBox.Location = new System.Drawing.Point(128, 152);
            this.g90textBox.Name = "g90textBox";
            this.g90textBox.Size = new System.Drawing.Size(100, 20);
            this.g90textBox.TabIndex = 13;
            this.g90textBox.Text = "G00 G90";
            this.g90textBox.WordWrap = false;
            // 
            // ZFeed
            // 
            this.ZFeed.BackColor = System.Drawing.Color.Gainsboro;
            this.ZFeed.Controls.Add(this.label143);
            this.ZFeed.Controls.Add(this.button110);
            this.ZFeed.Controls.Add(this.button109);
            this.ZFeed.Controls.Add(this.button108);
            this.ZFeed.Controls.Add(this.button107);
            this.ZFeed.Controls.Add(this.label106);
            this.ZFeed.Controls.Add(this.WraptextBox);
            this.ZFeed.Controls.Add(this.button76);
            this.ZFeed.Controls.Add(this.label20);
            this.ZFeed.Controls.Add(this.button12);
            this.ZFeed.Controls.Add(this.ZraptextBox14);
            this.ZFeed.Location = new System.Drawing.Point(4, 22);
            this.ZFeed.Name = "ZFeed";
            this.ZFeed.Padding = new System.Windows.Forms.Padding(3);
            this.ZFeed.Size = new System.Drawing.Size(524, 237);
            this.ZFeed.TabIndex = 2;
            this.ZFeed.Text = "RapidW,Z";
            // 
            // label143
            // 
            this.label143.AutoSize = true;
            this.label143.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label143.Location = new System.Drawing.Point(60, 104);
            this.label143.Name = "label143";
            this.label143.Size = new System.Drawing.Size(221, 25);
            this.label143.TabIndex = 18;
            this.label143.Text = "Rapid Travel W and Z";
            // 
            // button110
            // 
            this.button110.Location = new System.Drawing.Point(393, 183);
            this.button110.Name = "button110";
            this.button110.Size = new System.Drawing.Size(75, 23);
            this.button110.TabIndex = 17;
            this.button110.Text = "W0.1";
            this.button110.UseVisualStyleBackColor = true;
            this.button110.Click += new System.EventHandler(this.button110_Click);
            // 
            // button109
            // 
            this.button109.Location = new System.Drawing.Point(393, 211);
            this.button109.Name = "button109";
            this.button109.Size = new System.Drawing.Size(75, 23);
            this.button109.TabIndex = 16;
            this.button109.Text = "W1.0";
            this.button109.UseVisualStyleBackColor = true;
            this.button109.Click += new System.EventHandler(this.button109_Click);
            // 
            // button108
            // 
            this.button108.Location = new System.Drawing.Point(393, 16);
            this.button108.Name = "button108";
            this.button108.Size = new System.Drawing.Size(75, 23);
            this.button108.TabIndex = 15;
            this.button108.Text = "Z0.1";
            this.button108.UseVisualStyleBackColor = true;
            this.button108.Click += new System.EventHandler(this.button108_Click);
            // 
            // button107
            // 
            this.button107.Location = new System.Drawing.Point(393, 45);
            this.button107.Name = "button107";
            this.button107.Size = new System.Drawing.Size(75, 23);
            this.button107.TabIndex = 14;
            this.button107.Text = "Z1.0";
            this.button107.UseVisualStyleBackColor = true;
            this.button107.Click += new System.EventHandler(this.button107_Click);
            // 
            // label106
            // 
            this.label106.AutoSize = true;
            this.label106.Location = new System.Drawing.Point(13, 188);
            this.label106.Name = "label106";
            this.label106.Size = new System.Drawing.Size(88, 13);
            this.label106.TabIndex = 11;
            this.label106.Text = "W Rapid position";
            // 
            // WraptextBox
            // 
            this.WraptextBox.Location = new System.Drawing.Point(125, 186);
            this.WraptextBox.Name = "WraptextBox";
            this.WraptextBox.Size = new System.Drawing.Size(100, 20);
            this.WraptextBox.TabIndex = 9;
            // 
            // button76
            // 
            this.button76.Location = new System.Drawing.Point(242, 183);
            this.button76.Name = "button76";
            this.button76.Size = new System.Drawing.Size(75, 23);
            this.button76.TabIndex = 8;
            this.button76.Text = "W Send";
            this.button76.UseVisualStyleBackColor = true;
            this.button76.Click += new System.EventHandler(this.button76_Click);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(6, 45);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(113, 13);
            this.label20.TabIndex = 5;
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
        }
    }
}
