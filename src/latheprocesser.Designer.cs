using System.Windows.Forms;
using System.IO.Ports;
using OpenTK;
using OpenTK.Graphics;
using OpenTK.Graphics.OpenGL;
using System.Drawing.Text;
using System.Drawing.Printing;
using CNCCodeShooter3_751;
namespace CNCCodeShooter3_751
{
    public partial class latheprocesser : Form
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.fileMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.printToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printPreviewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printSetupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.lineartabPage = new System.Windows.Forms.TabPage();
            this.CirclePage = new System.Windows.Forms.TabPage();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPage17 = new System.Windows.Forms.TabPage();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.insideradiusradioButton = new System.Windows.Forms.RadioButton();
            this.outsideradiusradioButton = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.G03radioButton = new System.Windows.Forms.RadioButton();
            this.G02radioButton = new System.Windows.Forms.RadioButton();
            this.tabPage18 = new System.Windows.Forms.TabPage();
            this.groupBox26 = new System.Windows.Forms.GroupBox();
            this.insideradiusradioButton2 = new System.Windows.Forms.RadioButton();
            this.outsideradiusradioButton2 = new System.Windows.Forms.RadioButton();
            this.groupBox27 = new System.Windows.Forms.GroupBox();
            this.G03radioButton2 = new System.Windows.Forms.RadioButton();
            this.G02radioButton2 = new System.Windows.Forms.RadioButton();
            this.Bultcircletab = new System.Windows.Forms.TabPage();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.button36 = new System.Windows.Forms.Button();
            this.button35 = new System.Windows.Forms.Button();
            this.button34 = new System.Windows.Forms.Button();
            this.button27 = new System.Windows.Forms.Button();
            this.button26 = new System.Windows.Forms.Button();
            this.button24 = new System.Windows.Forms.Button();
            this.button23 = new System.Windows.Forms.Button();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.incrementtextBox = new System.Windows.Forms.TextBox();
            this.NtextBox = new System.Windows.Forms.TextBox();
            this.tabPage14 = new System.Windows.Forms.TabPage();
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
            this.opdesriptiontextBox = new System.Windows.Forms.TextBox();
            this.operationtextBox = new System.Windows.Forms.TextBox();
            this.machinetextBox = new System.Windows.Forms.TextBox();
            this.descriptiontextBox = new System.Windows.Forms.TextBox();
            this.datetextBox = new System.Windows.Forms.TextBox();
            this.revisiontextBox = new System.Windows.Forms.TextBox();
            this.parttextBox = new System.Windows.Forms.TextBox();
            this.tapetextBox = new System.Windows.Forms.TextBox();
            this.customertextBox = new System.Windows.Forms.TextBox();
            this.setupsendbutton = new System.Windows.Forms.Button();
            this.Tab2 = new System.Windows.Forms.TabControl();
            this.StartTab = new System.Windows.Forms.TabPage();
            this.savesessionbutton = new System.Windows.Forms.Button();
            this.loadsessionbutton = new System.Windows.Forms.Button();
            this.codetextBox = new System.Windows.Forms.TextBox();
            this.filenamecomboBox = new System.Windows.Forms.ComboBox();
            this.psrtextBox = new System.Windows.Forms.TextBox();
            this.button46 = new System.Windows.Forms.Button();
            this.startdescritiontextBox = new System.Windows.Forms.TextBox();
            this.programnumbertextBox = new System.Windows.Forms.TextBox();
            this.button19 = new System.Windows.Forms.Button();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.spindleforwardradioButton = new System.Windows.Forms.RadioButton();
            this.spindlereverseradioButton = new System.Windows.Forms.RadioButton();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.button16 = new System.Windows.Forms.Button();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.button18 = new System.Windows.Forms.Button();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.button37 = new System.Windows.Forms.Button();
            this.button33 = new System.Windows.Forms.Button();
            this.button32 = new System.Windows.Forms.Button();
            this.button31 = new System.Windows.Forms.Button();
            this.button29 = new System.Windows.Forms.Button();
            this.button22 = new System.Windows.Forms.Button();
            this.M03textBox = new System.Windows.Forms.TextBox();
            this.button21 = new System.Windows.Forms.Button();
            this.button17 = new System.Windows.Forms.Button();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.comment2button = new System.Windows.Forms.Button();
            this.comment1button = new System.Windows.Forms.Button();
            this.comment2textBox = new System.Windows.Forms.TextBox();
            this.comment1textBox = new System.Windows.Forms.TextBox();
            this.tabPage12 = new System.Windows.Forms.TabPage();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.mobidradioButton = new System.Windows.Forms.RadioButton();
            this.mobodradioButton = new System.Windows.Forms.RadioButton();
            this.tabPage15 = new System.Windows.Forms.TabPage();
            this.richTextBox1 = new System.Windows.Forms.TextBox();
            this.textBox6 = new System.Windows.Forms.TextBox();
            this.textBox7 = new System.Windows.Forms.TextBox();
            this.currentlinetextBox = new System.Windows.Forms.TextBox();
            this.makeprogrambutton = new System.Windows.Forms.Button();
            this.rapidtabPage = new System.Windows.Forms.TabPage();
            this.ftextBox = new System.Windows.Forms.TextBox();
            this.toollistlabel = new System.Windows.Forms.Label();
            this.groupBox18 = new System.Windows.Forms.GroupBox();
            this.stopradioButton = new System.Windows.Forms.RadioButton();
            this.optionalstopradioButton = new System.Windows.Forms.RadioButton();
            this.nonestopradioButton = new System.Windows.Forms.RadioButton();
            this.XfeedtextBox = new System.Windows.Forms.TextBox();
            this.XStartBox = new System.Windows.Forms.TextBox();
            this.XStartBox2 = new System.Windows.Forms.TextBox();
            this.g74diametertextBox = new System.Windows.Forms.TextBox();
            this.toolnumbertextBox = new System.Windows.Forms.TextBox();
            this.mobangletextBox = new System.Windows.Forms.TextBox();
            this.facediametertextBox = new System.Windows.Forms.TextBox();
            this.button104 = new System.Windows.Forms.Button();
            this.xfeed = new System.Windows.Forms.Button();
            this.ZStartBox = new System.Windows.Forms.TextBox();
            this.ZStartBox2 = new System.Windows.Forms.TextBox();
            this.Zdrilldepth = new System.Windows.Forms.TextBox();
            this.TooldesciptiontextBox = new System.Windows.Forms.TextBox();
            this.mobballtextBox = new System.Windows.Forms.TextBox();
            this.anglestartztextBox = new System.Windows.Forms.TextBox();
            this.button79 = new System.Windows.Forms.Button();
            this.XFinishBox = new System.Windows.Forms.TextBox();
            this.RadiusOfCircleBox2 = new System.Windows.Forms.TextBox();
            this.pecktextBox2 = new System.Windows.Forms.TextBox();
            this.morecommentstextBox = new System.Windows.Forms.TextBox();
            this.mobparttextBox = new System.Windows.Forms.TextBox();
            this.angleendxtextBox = new System.Windows.Forms.TextBox();
            this.button78 = new System.Windows.Forms.Button();
            this.button105 = new System.Windows.Forms.Button();
            this.YfeedtextBox = new System.Windows.Forms.TextBox();
            this.ZFinishBox = new System.Windows.Forms.TextBox();
            this.radiustoolnoseradiustextBox2 = new System.Windows.Forms.TextBox();
            this.drillfeedrate = new System.Windows.Forms.TextBox();
            this.startspindletextBox = new System.Windows.Forms.TextBox();
            this.mobsolvebutton = new System.Windows.Forms.Button();
            this.anglelengthtextBox = new System.Windows.Forms.TextBox();
            this.button55 = new System.Windows.Forms.Button();
            this.RadiusOfCircleBox = new System.Windows.Forms.TextBox();
            this.FeedRateCircletextBox2 = new System.Windows.Forms.TextBox();
            this.button8 = new System.Windows.Forms.Button();
            this.mobdimensionstextBox = new System.Windows.Forms.TextBox();
            this.angleangletextBox = new System.Windows.Forms.TextBox();
            this.button60 = new System.Windows.Forms.Button();
            this.feedzbutton = new System.Windows.Forms.Button();
            this.m00textBox1 = new System.Windows.Forms.TextBox();
            this.feedtextBox = new System.Windows.Forms.TextBox();
            this.radiustoolnoseradiustextBox = new System.Windows.Forms.TextBox();
            this.radiussendbutton2 = new System.Windows.Forms.Button();
            this.button14 = new System.Windows.Forms.Button();
            this.angletoolradiustextBox = new System.Windows.Forms.TextBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.button20 = new System.Windows.Forms.Button();
            this.feedmakebutton = new System.Windows.Forms.Button();
            this.FeedRateCircletextBox = new System.Windows.Forms.TextBox();
            this.mobsendbutton = new System.Windows.Forms.Button();
            this.anglefeedtextBox = new System.Windows.Forms.TextBox();
            this.button57 = new System.Windows.Forms.Button();
            this.richTextBox2 = new System.Windows.Forms.RichTextBox();
            this.CircleSendbutton = new System.Windows.Forms.Button();
            this.anglesendbutton = new System.Windows.Forms.Button();
            this.button59 = new System.Windows.Forms.Button();
            this.button61 = new System.Windows.Forms.Button();
            this.button58 = new System.Windows.Forms.Button();
            this.button39 = new System.Windows.Forms.Button();
            this.button51 = new System.Windows.Forms.Button();
            this.button53 = new System.Windows.Forms.Button();
            this.button80 = new System.Windows.Forms.Button();
            this.button12 = new System.Windows.Forms.Button();
            this.button52 = new System.Windows.Forms.Button();
            this.button62 = new System.Windows.Forms.Button();
            this.button9 = new System.Windows.Forms.Button();
            this.button81 = new System.Windows.Forms.Button();
            this.button44 = new System.Windows.Forms.Button();
            this.button54 = new System.Windows.Forms.Button();
            this.XraptextBox = new System.Windows.Forms.TextBox();
            this.xrapid = new System.Windows.Forms.Button();
            this.YraptextBox = new System.Windows.Forms.TextBox();
            this.zrapidbutton = new System.Windows.Forms.Button();
            this.rapmakebutton = new System.Windows.Forms.Button();
            this.Xlabel = new System.Windows.Forms.Label();
            this.Yfeedlabel = new System.Windows.Forms.Label();
            this.Feedlabel = new System.Windows.Forms.Label();
            this.label207 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label153 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.label188 = new System.Windows.Forms.Label();
            this.label189 = new System.Windows.Forms.Label();
            this.label195 = new System.Windows.Forms.Label();
            this.label191 = new System.Windows.Forms.Label();
            this.label192 = new System.Windows.Forms.Label();
            this.label170 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label75 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.label83 = new System.Windows.Forms.Label();
            this.label101 = new System.Windows.Forms.Label();
            this.label110 = new System.Windows.Forms.Label();
            this.label111 = new System.Windows.Forms.Label();
            this.label112 = new System.Windows.Forms.Label();
            this.label102 = new System.Windows.Forms.Label();
            this.label103 = new System.Windows.Forms.Label();
            this.label104 = new System.Windows.Forms.Label();
            this.label105 = new System.Windows.Forms.Label();
            this.label106 = new System.Windows.Forms.Label();
            this.label107 = new System.Windows.Forms.Label();
            this.label108 = new System.Windows.Forms.Label();
            this.label109 = new System.Windows.Forms.Label();
            this.label161 = new System.Windows.Forms.Label();
            this.label159 = new System.Windows.Forms.Label();
            this.label156 = new System.Windows.Forms.Label();
            this.label155 = new System.Windows.Forms.Label();
            this.label154 = new System.Windows.Forms.Label();
            this.label160 = new System.Windows.Forms.Label();
            this.label162 = new System.Windows.Forms.Label();
            this.Xraplabel = new System.Windows.Forms.Label();
            this.Yraplabel = new System.Windows.Forms.Label();
            this.sessionlabel = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label67 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.label81 = new System.Windows.Forms.Label();
            this.label120 = new System.Windows.Forms.Label();
            this.label121 = new System.Windows.Forms.Label();
            this.label62 = new System.Windows.Forms.Label();
            this.label63 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.label64 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.label96 = new System.Windows.Forms.Label();
            this.label137 = new System.Windows.Forms.Label();
            this.label138 = new System.Windows.Forms.Label();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.pageSetupDialog1 = new System.Windows.Forms.PageSetupDialog();
            this.PrintPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.menuStrip.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.lineartabPage.SuspendLayout();
            this.CirclePage.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabPage17.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabPage18.SuspendLayout();
            this.groupBox26.SuspendLayout();
            this.groupBox27.SuspendLayout();
            this.Bultcircletab.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.tabPage8.SuspendLayout();
            this.tabPage14.SuspendLayout();
            this.Tab2.SuspendLayout();
            this.StartTab.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.tabPage12.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.tabPage15.SuspendLayout();
            this.rapidtabPage.SuspendLayout();
            this.groupBox18.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileMenu});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(1340, 24);
            this.menuStrip.TabIndex = 0;
            this.menuStrip.Text = "MenuStrip";
            // 
            // fileMenu
            // 
            this.fileMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.printToolStripMenuItem,
            this.printPreviewToolStripMenuItem,
            this.printSetupToolStripMenuItem});
            this.fileMenu.Name = "fileMenu";
            this.fileMenu.Size = new System.Drawing.Size(37, 20);
            this.fileMenu.Text = "&File";
            // 
            // printToolStripMenuItem
            // 
            this.printToolStripMenuItem.Name = "printToolStripMenuItem";
            this.printToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.printToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
            this.printToolStripMenuItem.Text = "&Print";
            this.printToolStripMenuItem.Click += new System.EventHandler(this.printToolStripMenuItem_Click);
            // 
            // printPreviewToolStripMenuItem
            // 
            this.printPreviewToolStripMenuItem.Name = "printPreviewToolStripMenuItem";
            this.printPreviewToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
            this.printPreviewToolStripMenuItem.Text = "&Print Preview";
            this.printPreviewToolStripMenuItem.Click += new System.EventHandler(this.printPreviewToolStripMenuItem_Click);
            // 
            // printSetupToolStripMenuItem
            // 
            this.printSetupToolStripMenuItem.Name = "printSetupToolStripMenuItem";
            this.printSetupToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
            this.printSetupToolStripMenuItem.Text = "Print Setup";
            this.printSetupToolStripMenuItem.Click += new System.EventHandler(this.printSetupToolStripMenuItem_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.lineartabPage);
            this.tabControl1.Controls.Add(this.CirclePage);
            this.tabControl1.Controls.Add(this.Bultcircletab);
            this.tabControl1.Controls.Add(this.tabPage6);
            this.tabControl1.Controls.Add(this.tabPage8);
            this.tabControl1.Controls.Add(this.tabPage14);
            this.tabControl1.Controls.Add(this.tabPage15);
            this.tabControl1.Controls.Add(this.rapidtabPage);
            this.tabControl1.Location = new System.Drawing.Point(806, 39);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(454, 385);
            this.tabControl1.TabIndex = 0;
            // 
            // lineartabPage
            // 
            this.lineartabPage.Controls.Add(this.XfeedtextBox);
            this.lineartabPage.Controls.Add(this.xfeed);
            this.lineartabPage.Controls.Add(this.button105);
            this.lineartabPage.Controls.Add(this.YfeedtextBox);
            this.lineartabPage.Controls.Add(this.feedzbutton);
            this.lineartabPage.Controls.Add(this.feedtextBox);
            this.lineartabPage.Controls.Add(this.feedmakebutton);
            this.lineartabPage.Controls.Add(this.richTextBox2);
            this.lineartabPage.Controls.Add(this.Xlabel);
            this.lineartabPage.Controls.Add(this.Yfeedlabel);
            this.lineartabPage.Controls.Add(this.Feedlabel);
            this.lineartabPage.Controls.Add(this.label207);
            this.lineartabPage.Location = new System.Drawing.Point(4, 22);
            this.lineartabPage.Name = "lineartabPage";
            this.lineartabPage.Padding = new System.Windows.Forms.Padding(3);
            this.lineartabPage.Size = new System.Drawing.Size(526, 359);
            this.lineartabPage.TabIndex = 0;
            this.lineartabPage.Text = "X,Z Feed";
            this.lineartabPage.UseVisualStyleBackColor = true;
            // 
            // CirclePage
            // 
            this.CirclePage.Controls.Add(this.tabControl2);
            this.CirclePage.Location = new System.Drawing.Point(4, 22);
            this.CirclePage.Name = "CirclePage";
            this.CirclePage.Padding = new System.Windows.Forms.Padding(3);
            this.CirclePage.Size = new System.Drawing.Size(526, 359);
            this.CirclePage.TabIndex = 1;
            this.CirclePage.Text = "Radius";
            this.CirclePage.UseVisualStyleBackColor = true;
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tabPage17);
            this.tabControl2.Controls.Add(this.tabPage18);
            this.tabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.TabIndex = 0;
            // 
            // tabPage17
            // 
            this.tabPage17.Controls.Add(this.groupBox12);
            this.tabPage17.Controls.Add(this.groupBox1);
            this.tabPage17.Controls.Add(this.XStartBox);
            this.tabPage17.Controls.Add(this.ZStartBox);
            this.tabPage17.Controls.Add(this.XFinishBox);
            this.tabPage17.Controls.Add(this.ZFinishBox);
            this.tabPage17.Controls.Add(this.RadiusOfCircleBox);
            this.tabPage17.Controls.Add(this.radiustoolnoseradiustextBox);
            this.tabPage17.Controls.Add(this.FeedRateCircletextBox);
            this.tabPage17.Controls.Add(this.CircleSendbutton);
            this.tabPage17.Controls.Add(this.label3);
            this.tabPage17.Controls.Add(this.label4);
            this.tabPage17.Controls.Add(this.label5);
            this.tabPage17.Controls.Add(this.label6);
            this.tabPage17.Controls.Add(this.label9);
            this.tabPage17.Controls.Add(this.label153);
            this.tabPage17.Controls.Add(this.label53);
            this.tabPage17.Location = new System.Drawing.Point(4, 22);
            this.tabPage17.Name = "tabPage17";
            this.tabPage17.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage17.Size = new System.Drawing.Size(526, 359);
            this.tabPage17.TabIndex = 0;
            this.tabPage17.Text = "Radius";
            this.tabPage17.UseVisualStyleBackColor = true;
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.insideradiusradioButton);
            this.groupBox12.Controls.Add(this.outsideradiusradioButton);
            this.groupBox12.Location = new System.Drawing.Point(272, 8);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(160, 88);
            this.groupBox12.TabIndex = 0;
            this.groupBox12.Text = "Radius";
            // 
            // insideradiusradioButton
            // 
            this.insideradiusradioButton.AutoSize = true;
            this.insideradiusradioButton.Location = new System.Drawing.Point(10, 18);
            this.insideradiusradioButton.Name = "insideradiusradioButton";
            this.insideradiusradioButton.TabIndex = 0;
            this.insideradiusradioButton.Text = "Inside Radius";
            this.insideradiusradioButton.UseVisualStyleBackColor = true;
            // 
            // outsideradiusradioButton
            // 
            this.outsideradiusradioButton.AutoSize = true;
            this.outsideradiusradioButton.Checked = true;
            this.outsideradiusradioButton.Location = new System.Drawing.Point(10, 40);
            this.outsideradiusradioButton.Name = "outsideradiusradioButton";
            this.outsideradiusradioButton.TabIndex = 1;
            this.outsideradiusradioButton.Text = "Outside Radius";
            this.outsideradiusradioButton.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.G03radioButton);
            this.groupBox1.Controls.Add(this.G02radioButton);
            this.groupBox1.Location = new System.Drawing.Point(272, 102);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(160, 88);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.Text = "Direction";
            // 
            // G03radioButton
            // 
            this.G03radioButton.AutoSize = true;
            this.G03radioButton.Location = new System.Drawing.Point(10, 18);
            this.G03radioButton.Name = "G03radioButton";
            this.G03radioButton.TabIndex = 0;
            this.G03radioButton.Text = "Counter Clockwise";
            this.G03radioButton.UseVisualStyleBackColor = true;
            // 
            // G02radioButton
            // 
            this.G02radioButton.AutoSize = true;
            this.G02radioButton.Checked = true;
            this.G02radioButton.Location = new System.Drawing.Point(10, 40);
            this.G02radioButton.Name = "G02radioButton";
            this.G02radioButton.TabIndex = 1;
            this.G02radioButton.Text = "Clockwise";
            this.G02radioButton.UseVisualStyleBackColor = true;
            // 
            // tabPage18
            // 
            this.tabPage18.Controls.Add(this.groupBox26);
            this.tabPage18.Controls.Add(this.groupBox27);
            this.tabPage18.Controls.Add(this.XStartBox2);
            this.tabPage18.Controls.Add(this.ZStartBox2);
            this.tabPage18.Controls.Add(this.RadiusOfCircleBox2);
            this.tabPage18.Controls.Add(this.radiustoolnoseradiustextBox2);
            this.tabPage18.Controls.Add(this.FeedRateCircletextBox2);
            this.tabPage18.Controls.Add(this.radiussendbutton2);
            this.tabPage18.Controls.Add(this.label188);
            this.tabPage18.Controls.Add(this.label189);
            this.tabPage18.Controls.Add(this.label195);
            this.tabPage18.Controls.Add(this.label191);
            this.tabPage18.Controls.Add(this.label192);
            this.tabPage18.Location = new System.Drawing.Point(4, 22);
            this.tabPage18.Name = "tabPage18";
            this.tabPage18.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage18.Size = new System.Drawing.Size(526, 359);
            this.tabPage18.TabIndex = 1;
            this.tabPage18.Text = "Radius 2";
            this.tabPage18.UseVisualStyleBackColor = true;
            // 
            // groupBox26
            // 
            this.groupBox26.Controls.Add(this.insideradiusradioButton2);
            this.groupBox26.Controls.Add(this.outsideradiusradioButton2);
            this.groupBox26.Location = new System.Drawing.Point(272, 8);
            this.groupBox26.Name = "groupBox26";
            this.groupBox26.Size = new System.Drawing.Size(160, 88);
            this.groupBox26.TabIndex = 0;
            this.groupBox26.Text = "Radius";
            // 
            // insideradiusradioButton2
            // 
            this.insideradiusradioButton2.AutoSize = true;
            this.insideradiusradioButton2.Location = new System.Drawing.Point(10, 18);
            this.insideradiusradioButton2.Name = "insideradiusradioButton2";
            this.insideradiusradioButton2.TabIndex = 0;
            this.insideradiusradioButton2.Text = "Inside Radius";
            this.insideradiusradioButton2.UseVisualStyleBackColor = true;
            // 
            // outsideradiusradioButton2
            // 
            this.outsideradiusradioButton2.AutoSize = true;
            this.outsideradiusradioButton2.Checked = true;
            this.outsideradiusradioButton2.Location = new System.Drawing.Point(10, 40);
            this.outsideradiusradioButton2.Name = "outsideradiusradioButton2";
            this.outsideradiusradioButton2.TabIndex = 1;
            this.outsideradiusradioButton2.Text = "Outside Radius";
            this.outsideradiusradioButton2.UseVisualStyleBackColor = true;
            // 
            // groupBox27
            // 
            this.groupBox27.Controls.Add(this.G03radioButton2);
            this.groupBox27.Controls.Add(this.G02radioButton2);
            this.groupBox27.Location = new System.Drawing.Point(272, 102);
            this.groupBox27.Name = "groupBox27";
            this.groupBox27.Size = new System.Drawing.Size(160, 88);
            this.groupBox27.TabIndex = 1;
            this.groupBox27.Text = "Direction";
            // 
            // G03radioButton2
            // 
            this.G03radioButton2.AutoSize = true;
            this.G03radioButton2.Location = new System.Drawing.Point(10, 18);
            this.G03radioButton2.Name = "G03radioButton2";
            this.G03radioButton2.TabIndex = 0;
            this.G03radioButton2.Text = "Counter Clockwise";
            this.G03radioButton2.UseVisualStyleBackColor = true;
            // 
            // G02radioButton2
            // 
            this.G02radioButton2.AutoSize = true;
            this.G02radioButton2.Checked = true;
            this.G02radioButton2.Location = new System.Drawing.Point(10, 40);
            this.G02radioButton2.Name = "G02radioButton2";
            this.G02radioButton2.TabIndex = 1;
            this.G02radioButton2.Text = "Clockwise";
            this.G02radioButton2.UseVisualStyleBackColor = true;
            // 
            // Bultcircletab
            // 
            this.Bultcircletab.Controls.Add(this.g74diametertextBox);
            this.Bultcircletab.Controls.Add(this.Zdrilldepth);
            this.Bultcircletab.Controls.Add(this.pecktextBox2);
            this.Bultcircletab.Controls.Add(this.drillfeedrate);
            this.Bultcircletab.Controls.Add(this.button8);
            this.Bultcircletab.Controls.Add(this.label170);
            this.Bultcircletab.Controls.Add(this.label11);
            this.Bultcircletab.Controls.Add(this.label75);
            this.Bultcircletab.Controls.Add(this.label12);
            this.Bultcircletab.Location = new System.Drawing.Point(4, 22);
            this.Bultcircletab.Name = "Bultcircletab";
            this.Bultcircletab.Padding = new System.Windows.Forms.Padding(3);
            this.Bultcircletab.Size = new System.Drawing.Size(526, 359);
            this.Bultcircletab.TabIndex = 2;
            this.Bultcircletab.Text = "G74 Drill";
            this.Bultcircletab.UseVisualStyleBackColor = true;
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.button36);
            this.tabPage6.Controls.Add(this.button35);
            this.tabPage6.Controls.Add(this.button34);
            this.tabPage6.Controls.Add(this.button27);
            this.tabPage6.Controls.Add(this.button26);
            this.tabPage6.Controls.Add(this.button24);
            this.tabPage6.Controls.Add(this.button23);
            this.tabPage6.Controls.Add(this.ftextBox);
            this.tabPage6.Controls.Add(this.label8);
            this.tabPage6.Location = new System.Drawing.Point(4, 22);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(526, 359);
            this.tabPage6.TabIndex = 3;
            this.tabPage6.Text = "G Code";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // button36
            // 
            this.button36.Location = new System.Drawing.Point(10, 8);
            this.button36.Name = "button36";
            this.button36.Size = new System.Drawing.Size(100, 23);
            this.button36.TabIndex = 0;
            this.button36.Text = "G42";
            this.button36.UseVisualStyleBackColor = true;
            this.button36.Click += new System.EventHandler(this.button36_Click);
            // 
            // button35
            // 
            this.button35.Location = new System.Drawing.Point(10, 36);
            this.button35.Name = "button35";
            this.button35.Size = new System.Drawing.Size(100, 23);
            this.button35.TabIndex = 1;
            this.button35.Text = "G41";
            this.button35.UseVisualStyleBackColor = true;
            this.button35.Click += new System.EventHandler(this.button35_Click);
            // 
            // button34
            // 
            this.button34.Location = new System.Drawing.Point(10, 64);
            this.button34.Name = "button34";
            this.button34.Size = new System.Drawing.Size(100, 23);
            this.button34.TabIndex = 2;
            this.button34.Text = "G40";
            this.button34.UseVisualStyleBackColor = true;
            this.button34.Click += new System.EventHandler(this.button34_Click);
            // 
            // button27
            // 
            this.button27.Location = new System.Drawing.Point(10, 92);
            this.button27.Name = "button27";
            this.button27.Size = new System.Drawing.Size(100, 23);
            this.button27.TabIndex = 3;
            this.button27.Text = "Feed F";
            this.button27.UseVisualStyleBackColor = true;
            this.button27.Click += new System.EventHandler(this.button27_Click);
            // 
            // button26
            // 
            this.button26.Location = new System.Drawing.Point(10, 120);
            this.button26.Name = "button26";
            this.button26.Size = new System.Drawing.Size(100, 23);
            this.button26.TabIndex = 4;
            this.button26.Text = "Rapid";
            this.button26.UseVisualStyleBackColor = true;
            this.button26.Click += new System.EventHandler(this.button26_Click);
            // 
            // button24
            // 
            this.button24.Location = new System.Drawing.Point(10, 148);
            this.button24.Name = "button24";
            this.button24.Size = new System.Drawing.Size(100, 23);
            this.button24.TabIndex = 5;
            this.button24.Text = "G54";
            this.button24.UseVisualStyleBackColor = true;
            this.button24.Click += new System.EventHandler(this.button24_Click);
            // 
            // button23
            // 
            this.button23.Location = new System.Drawing.Point(10, 176);
            this.button23.Name = "button23";
            this.button23.Size = new System.Drawing.Size(100, 23);
            this.button23.TabIndex = 6;
            this.button23.Text = "G50";
            this.button23.UseVisualStyleBackColor = true;
            this.button23.Click += new System.EventHandler(this.button23_Click);
            // 
            // tabPage8
            // 
            this.tabPage8.Controls.Add(this.incrementtextBox);
            this.tabPage8.Controls.Add(this.NtextBox);
            this.tabPage8.Controls.Add(this.label52);
            this.tabPage8.Controls.Add(this.label83);
            this.tabPage8.Location = new System.Drawing.Point(4, 22);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage8.Size = new System.Drawing.Size(526, 359);
            this.tabPage8.TabIndex = 4;
            this.tabPage8.Text = "Set Up";
            this.tabPage8.UseVisualStyleBackColor = true;
            // 
            // incrementtextBox
            // 
            this.incrementtextBox.Location = new System.Drawing.Point(386, 171);
            this.incrementtextBox.Name = "incrementtextBox";
            this.incrementtextBox.Size = new System.Drawing.Size(58, 20);
            this.incrementtextBox.TabIndex = 0;
            this.incrementtextBox.Text = "1";
            // 
            // NtextBox
            // 
            this.NtextBox.Location = new System.Drawing.Point(386, 145);
            this.NtextBox.Name = "NtextBox";
            this.NtextBox.Size = new System.Drawing.Size(58, 20);
            this.NtextBox.TabIndex = 1;
            this.NtextBox.Text = "10";
            // 
            // tabPage14
            // 
            this.tabPage14.Controls.Add(this.tool12sendbutton);
            this.tabPage14.Controls.Add(this.tool11sendbutton);
            this.tabPage14.Controls.Add(this.tool10sendbutton);
            this.tabPage14.Controls.Add(this.tool9sendbutton);
            this.tabPage14.Controls.Add(this.tool8sendbutton);
            this.tabPage14.Controls.Add(this.tool7sendbutton);
            this.tabPage14.Controls.Add(this.tool6sendbutton);
            this.tabPage14.Controls.Add(this.tool5sendbutton);
            this.tabPage14.Controls.Add(this.tool4sendbutton);
            this.tabPage14.Controls.Add(this.tool3sendbutton);
            this.tabPage14.Controls.Add(this.tool2sendbutton);
            this.tabPage14.Controls.Add(this.tool1sendbutton);
            this.tabPage14.Controls.Add(this.nowbutton);
            this.tabPage14.Controls.Add(this.mdes12textBox);
            this.tabPage14.Controls.Add(this.tdes12textBox);
            this.tabPage14.Controls.Add(this.mdes11textBox);
            this.tabPage14.Controls.Add(this.tdes11textBox);
            this.tabPage14.Controls.Add(this.mdes10textBox);
            this.tabPage14.Controls.Add(this.tdes10textBox);
            this.tabPage14.Controls.Add(this.mdes9textBox);
            this.tabPage14.Controls.Add(this.tdes9textBox);
            this.tabPage14.Controls.Add(this.mdes8textBox);
            this.tabPage14.Controls.Add(this.tdes8textBox);
            this.tabPage14.Controls.Add(this.mdes7textBox);
            this.tabPage14.Controls.Add(this.mdes6textBox);
            this.tabPage14.Controls.Add(this.mdes5textBox);
            this.tabPage14.Controls.Add(this.tdes7textBox);
            this.tabPage14.Controls.Add(this.tool12textBox);
            this.tabPage14.Controls.Add(this.tool11textBox);
            this.tabPage14.Controls.Add(this.tool10textBox);
            this.tabPage14.Controls.Add(this.tool9textBox);
            this.tabPage14.Controls.Add(this.tool8textBox);
            this.tabPage14.Controls.Add(this.tool7textBox);
            this.tabPage14.Controls.Add(this.tdes6textBox);
            this.tabPage14.Controls.Add(this.tdes5textBox);
            this.tabPage14.Controls.Add(this.tool6textBox);
            this.tabPage14.Controls.Add(this.tool5textBox);
            this.tabPage14.Controls.Add(this.mdes4textBox);
            this.tabPage14.Controls.Add(this.tdes4textBox);
            this.tabPage14.Controls.Add(this.mdes3textBox);
            this.tabPage14.Controls.Add(this.tdes3textBox);
            this.tabPage14.Controls.Add(this.tool4textBox);
            this.tabPage14.Controls.Add(this.tool3textBox);
            this.tabPage14.Controls.Add(this.mdes2textBox);
            this.tabPage14.Controls.Add(this.mdes1textBox);
            this.tabPage14.Controls.Add(this.tdes2textBox);
            this.tabPage14.Controls.Add(this.tdes1textBox);
            this.tabPage14.Controls.Add(this.tool2textBox);
            this.tabPage14.Controls.Add(this.tool1textBox);
            this.tabPage14.Controls.Add(this.opdesriptiontextBox);
            this.tabPage14.Controls.Add(this.operationtextBox);
            this.tabPage14.Controls.Add(this.machinetextBox);
            this.tabPage14.Controls.Add(this.descriptiontextBox);
            this.tabPage14.Controls.Add(this.datetextBox);
            this.tabPage14.Controls.Add(this.revisiontextBox);
            this.tabPage14.Controls.Add(this.parttextBox);
            this.tabPage14.Controls.Add(this.tapetextBox);
            this.tabPage14.Controls.Add(this.customertextBox);
            this.tabPage14.Controls.Add(this.setupsendbutton);
            this.tabPage14.Controls.Add(this.label101);
            this.tabPage14.Controls.Add(this.label110);
            this.tabPage14.Controls.Add(this.label111);
            this.tabPage14.Controls.Add(this.label112);
            this.tabPage14.Controls.Add(this.label102);
            this.tabPage14.Controls.Add(this.label103);
            this.tabPage14.Controls.Add(this.label104);
            this.tabPage14.Controls.Add(this.label105);
            this.tabPage14.Controls.Add(this.label106);
            this.tabPage14.Controls.Add(this.label107);
            this.tabPage14.Controls.Add(this.label108);
            this.tabPage14.Controls.Add(this.label109);
            this.tabPage14.Location = new System.Drawing.Point(4, 22);
            this.tabPage14.Name = "tabPage14";
            this.tabPage14.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage14.Size = new System.Drawing.Size(526, 359);
            this.tabPage14.TabIndex = 5;
            this.tabPage14.Text = "Tool List";
            this.tabPage14.UseVisualStyleBackColor = true;
            // 
            // tool12sendbutton
            // 
            this.tool12sendbutton.Location = new System.Drawing.Point(261, 325);
            this.tool12sendbutton.Name = "tool12sendbutton";
            this.tool12sendbutton.Size = new System.Drawing.Size(40, 23);
            this.tool12sendbutton.TabIndex = 0;
            this.tool12sendbutton.Text = "Send";
            this.tool12sendbutton.UseVisualStyleBackColor = true;
            this.tool12sendbutton.Click += new System.EventHandler(this.tool12sendbutton_Click);
            // 
            // tool11sendbutton
            // 
            this.tool11sendbutton.Location = new System.Drawing.Point(261, 299);
            this.tool11sendbutton.Name = "tool11sendbutton";
            this.tool11sendbutton.Size = new System.Drawing.Size(40, 23);
            this.tool11sendbutton.TabIndex = 1;
            this.tool11sendbutton.Text = "Send";
            this.tool11sendbutton.UseVisualStyleBackColor = true;
            this.tool11sendbutton.Click += new System.EventHandler(this.tool11sendbutton_Click);
            // 
            // tool10sendbutton
            // 
            this.tool10sendbutton.Location = new System.Drawing.Point(261, 273);
            this.tool10sendbutton.Name = "tool10sendbutton";
            this.tool10sendbutton.Size = new System.Drawing.Size(40, 23);
            this.tool10sendbutton.TabIndex = 2;
            this.tool10sendbutton.Text = "Send";
            this.tool10sendbutton.UseVisualStyleBackColor = true;
            this.tool10sendbutton.Click += new System.EventHandler(this.tool10sendbutton_Click);
            // 
            // tool9sendbutton
            // 
            this.tool9sendbutton.Location = new System.Drawing.Point(261, 247);
            this.tool9sendbutton.Name = "tool9sendbutton";
            this.tool9sendbutton.Size = new System.Drawing.Size(40, 23);
            this.tool9sendbutton.TabIndex = 3;
            this.tool9sendbutton.Text = "Send";
            this.tool9sendbutton.UseVisualStyleBackColor = true;
            this.tool9sendbutton.Click += new System.EventHandler(this.tool9sendbutton_Click);
            // 
            // tool8sendbutton
            // 
            this.tool8sendbutton.Location = new System.Drawing.Point(261, 221);
            this.tool8sendbutton.Name = "tool8sendbutton";
            this.tool8sendbutton.Size = new System.Drawing.Size(40, 23);
            this.tool8sendbutton.TabIndex = 4;
            this.tool8sendbutton.Text = "Send";
            this.tool8sendbutton.UseVisualStyleBackColor = true;
            this.tool8sendbutton.Click += new System.EventHandler(this.tool8sendbutton_Click);
            // 
            // tool7sendbutton
            // 
            this.tool7sendbutton.Location = new System.Drawing.Point(261, 196);
            this.tool7sendbutton.Name = "tool7sendbutton";
            this.tool7sendbutton.Size = new System.Drawing.Size(40, 23);
            this.tool7sendbutton.TabIndex = 5;
            this.tool7sendbutton.Text = "Send";
            this.tool7sendbutton.UseVisualStyleBackColor = true;
            this.tool7sendbutton.Click += new System.EventHandler(this.tool7sendbutton_Click);
            // 
            // tool6sendbutton
            // 
            this.tool6sendbutton.Location = new System.Drawing.Point(261, 170);
            this.tool6sendbutton.Name = "tool6sendbutton";
            this.tool6sendbutton.Size = new System.Drawing.Size(40, 23);
            this.tool6sendbutton.TabIndex = 6;
            this.tool6sendbutton.Text = "Send";
            this.tool6sendbutton.UseVisualStyleBackColor = true;
            this.tool6sendbutton.Click += new System.EventHandler(this.tool6sendbutton_Click);
            // 
            // tool5sendbutton
            // 
            this.tool5sendbutton.Location = new System.Drawing.Point(261, 144);
            this.tool5sendbutton.Name = "tool5sendbutton";
            this.tool5sendbutton.Size = new System.Drawing.Size(40, 23);
            this.tool5sendbutton.TabIndex = 7;
            this.tool5sendbutton.Text = "Send";
            this.tool5sendbutton.UseVisualStyleBackColor = true;
            this.tool5sendbutton.Click += new System.EventHandler(this.tool5sendbutton_Click);
            // 
            // tool4sendbutton
            // 
            this.tool4sendbutton.Location = new System.Drawing.Point(261, 118);
            this.tool4sendbutton.Name = "tool4sendbutton";
            this.tool4sendbutton.Size = new System.Drawing.Size(40, 23);
            this.tool4sendbutton.TabIndex = 8;
            this.tool4sendbutton.Text = "Send";
            this.tool4sendbutton.UseVisualStyleBackColor = true;
            this.tool4sendbutton.Click += new System.EventHandler(this.tool4sendbutton_Click);
            // 
            // tool3sendbutton
            // 
            this.tool3sendbutton.Location = new System.Drawing.Point(261, 92);
            this.tool3sendbutton.Name = "tool3sendbutton";
            this.tool3sendbutton.Size = new System.Drawing.Size(40, 23);
            this.tool3sendbutton.TabIndex = 9;
            this.tool3sendbutton.Text = "Send";
            this.tool3sendbutton.UseVisualStyleBackColor = true;
            this.tool3sendbutton.Click += new System.EventHandler(this.tool3sendbutton_Click);
            // 
            // tool2sendbutton
            // 
            this.tool2sendbutton.Location = new System.Drawing.Point(261, 66);
            this.tool2sendbutton.Name = "tool2sendbutton";
            this.tool2sendbutton.Size = new System.Drawing.Size(40, 23);
            this.tool2sendbutton.TabIndex = 10;
            this.tool2sendbutton.Text = "Send";
            this.tool2sendbutton.UseVisualStyleBackColor = true;
            this.tool2sendbutton.Click += new System.EventHandler(this.tool2sendbutton_Click);
            // 
            // tool1sendbutton
            // 
            this.tool1sendbutton.Location = new System.Drawing.Point(261, 40);
            this.tool1sendbutton.Name = "tool1sendbutton";
            this.tool1sendbutton.Size = new System.Drawing.Size(40, 23);
            this.tool1sendbutton.TabIndex = 11;
            this.tool1sendbutton.Text = "Send";
            this.tool1sendbutton.UseVisualStyleBackColor = true;
            this.tool1sendbutton.Click += new System.EventHandler(this.tool1sendbutton_Click);
            // 
            // nowbutton
            // 
            this.nowbutton.Location = new System.Drawing.Point(10, 304);
            this.nowbutton.Name = "nowbutton";
            this.nowbutton.Size = new System.Drawing.Size(42, 23);
            this.nowbutton.TabIndex = 12;
            this.nowbutton.Text = "Now";
            this.nowbutton.UseVisualStyleBackColor = true;
            this.nowbutton.Click += new System.EventHandler(this.nowbutton_Click);
            // 
            // mdes12textBox
            // 
            this.mdes12textBox.Location = new System.Drawing.Point(377, 327);
            this.mdes12textBox.Name = "mdes12textBox";
            this.mdes12textBox.Size = new System.Drawing.Size(68, 20);
            this.mdes12textBox.TabIndex = 13;
            // 
            // tdes12textBox
            // 
            this.tdes12textBox.Location = new System.Drawing.Point(307, 327);
            this.tdes12textBox.Name = "tdes12textBox";
            this.tdes12textBox.Size = new System.Drawing.Size(66, 20);
            this.tdes12textBox.TabIndex = 14;
            // 
            // mdes11textBox
            // 
            this.mdes11textBox.Location = new System.Drawing.Point(377, 301);
            this.mdes11textBox.Name = "mdes11textBox";
            this.mdes11textBox.Size = new System.Drawing.Size(68, 20);
            this.mdes11textBox.TabIndex = 15;
            // 
            // tdes11textBox
            // 
            this.tdes11textBox.Location = new System.Drawing.Point(307, 301);
            this.tdes11textBox.Name = "tdes11textBox";
            this.tdes11textBox.Size = new System.Drawing.Size(66, 20);
            this.tdes11textBox.TabIndex = 16;
            // 
            // mdes10textBox
            // 
            this.mdes10textBox.Location = new System.Drawing.Point(377, 275);
            this.mdes10textBox.Name = "mdes10textBox";
            this.mdes10textBox.Size = new System.Drawing.Size(68, 20);
            this.mdes10textBox.TabIndex = 17;
            // 
            // tdes10textBox
            // 
            this.tdes10textBox.Location = new System.Drawing.Point(307, 275);
            this.tdes10textBox.Name = "tdes10textBox";
            this.tdes10textBox.Size = new System.Drawing.Size(66, 20);
            this.tdes10textBox.TabIndex = 18;
            // 
            // mdes9textBox
            // 
            this.mdes9textBox.Location = new System.Drawing.Point(377, 249);
            this.mdes9textBox.Name = "mdes9textBox";
            this.mdes9textBox.Size = new System.Drawing.Size(68, 20);
            this.mdes9textBox.TabIndex = 19;
            // 
            // tdes9textBox
            // 
            this.tdes9textBox.Location = new System.Drawing.Point(307, 249);
            this.tdes9textBox.Name = "tdes9textBox";
            this.tdes9textBox.Size = new System.Drawing.Size(66, 20);
            this.tdes9textBox.TabIndex = 20;
            // 
            // mdes8textBox
            // 
            this.mdes8textBox.Location = new System.Drawing.Point(377, 224);
            this.mdes8textBox.Name = "mdes8textBox";
            this.mdes8textBox.Size = new System.Drawing.Size(68, 20);
            this.mdes8textBox.TabIndex = 21;
            // 
            // tdes8textBox
            // 
            this.tdes8textBox.Location = new System.Drawing.Point(307, 224);
            this.tdes8textBox.Name = "tdes8textBox";
            this.tdes8textBox.Size = new System.Drawing.Size(66, 20);
            this.tdes8textBox.TabIndex = 22;
            // 
            // mdes7textBox
            // 
            this.mdes7textBox.Location = new System.Drawing.Point(377, 198);
            this.mdes7textBox.Name = "mdes7textBox";
            this.mdes7textBox.Size = new System.Drawing.Size(68, 20);
            this.mdes7textBox.TabIndex = 23;
            // 
            // mdes6textBox
            // 
            this.mdes6textBox.Location = new System.Drawing.Point(377, 172);
            this.mdes6textBox.Name = "mdes6textBox";
            this.mdes6textBox.Size = new System.Drawing.Size(68, 20);
            this.mdes6textBox.TabIndex = 24;
            // 
            // mdes5textBox
            // 
            this.mdes5textBox.Location = new System.Drawing.Point(377, 146);
            this.mdes5textBox.Name = "mdes5textBox";
            this.mdes5textBox.Size = new System.Drawing.Size(68, 20);
            this.mdes5textBox.TabIndex = 25;
            // 
            // tdes7textBox
            // 
            this.tdes7textBox.Location = new System.Drawing.Point(307, 198);
            this.tdes7textBox.Name = "tdes7textBox";
            this.tdes7textBox.Size = new System.Drawing.Size(66, 20);
            this.tdes7textBox.TabIndex = 26;
            // 
            // tool12textBox
            // 
            this.tool12textBox.Location = new System.Drawing.Point(195, 327);
            this.tool12textBox.Name = "tool12textBox";
            this.tool12textBox.Size = new System.Drawing.Size(22, 20);
            this.tool12textBox.TabIndex = 27;
            // 
            // tool11textBox
            // 
            this.tool11textBox.Location = new System.Drawing.Point(195, 301);
            this.tool11textBox.Name = "tool11textBox";
            this.tool11textBox.Size = new System.Drawing.Size(22, 20);
            this.tool11textBox.TabIndex = 28;
            // 
            // tool10textBox
            // 
            this.tool10textBox.Location = new System.Drawing.Point(195, 274);
            this.tool10textBox.Name = "tool10textBox";
            this.tool10textBox.Size = new System.Drawing.Size(22, 20);
            this.tool10textBox.TabIndex = 29;
            // 
            // tool9textBox
            // 
            this.tool9textBox.Location = new System.Drawing.Point(195, 249);
            this.tool9textBox.Name = "tool9textBox";
            this.tool9textBox.Size = new System.Drawing.Size(22, 20);
            this.tool9textBox.TabIndex = 30;
            // 
            // tool8textBox
            // 
            this.tool8textBox.Location = new System.Drawing.Point(195, 224);
            this.tool8textBox.Name = "tool8textBox";
            this.tool8textBox.Size = new System.Drawing.Size(22, 20);
            this.tool8textBox.TabIndex = 31;
            // 
            // tool7textBox
            // 
            this.tool7textBox.Location = new System.Drawing.Point(195, 198);
            this.tool7textBox.Name = "tool7textBox";
            this.tool7textBox.Size = new System.Drawing.Size(22, 20);
            this.tool7textBox.TabIndex = 32;
            // 
            // tdes6textBox
            // 
            this.tdes6textBox.Location = new System.Drawing.Point(307, 172);
            this.tdes6textBox.Name = "tdes6textBox";
            this.tdes6textBox.Size = new System.Drawing.Size(66, 20);
            this.tdes6textBox.TabIndex = 33;
            // 
            // tdes5textBox
            // 
            this.tdes5textBox.Location = new System.Drawing.Point(307, 146);
            this.tdes5textBox.Name = "tdes5textBox";
            this.tdes5textBox.Size = new System.Drawing.Size(66, 20);
            this.tdes5textBox.TabIndex = 34;
            // 
            // tool6textBox
            // 
            this.tool6textBox.Location = new System.Drawing.Point(195, 172);
            this.tool6textBox.Name = "tool6textBox";
            this.tool6textBox.Size = new System.Drawing.Size(22, 20);
            this.tool6textBox.TabIndex = 35;
            // 
            // tool5textBox
            // 
            this.tool5textBox.Location = new System.Drawing.Point(195, 146);
            this.tool5textBox.Name = "tool5textBox";
            this.tool5textBox.Size = new System.Drawing.Size(22, 20);
            this.tool5textBox.TabIndex = 36;
            // 
            // mdes4textBox
            // 
            this.mdes4textBox.Location = new System.Drawing.Point(377, 120);
            this.mdes4textBox.Name = "mdes4textBox";
            this.mdes4textBox.Size = new System.Drawing.Size(68, 20);
            this.mdes4textBox.TabIndex = 37;
            // 
            // tdes4textBox
            // 
            this.tdes4textBox.Location = new System.Drawing.Point(307, 120);
            this.tdes4textBox.Name = "tdes4textBox";
            this.tdes4textBox.Size = new System.Drawing.Size(66, 20);
            this.tdes4textBox.TabIndex = 38;
            // 
            // mdes3textBox
            // 
            this.mdes3textBox.Location = new System.Drawing.Point(377, 94);
            this.mdes3textBox.Name = "mdes3textBox";
            this.mdes3textBox.Size = new System.Drawing.Size(68, 20);
            this.mdes3textBox.TabIndex = 39;
            // 
            // tdes3textBox
            // 
            this.tdes3textBox.Location = new System.Drawing.Point(307, 94);
            this.tdes3textBox.Name = "tdes3textBox";
            this.tdes3textBox.Size = new System.Drawing.Size(66, 20);
            this.tdes3textBox.TabIndex = 40;
            // 
            // tool4textBox
            // 
            this.tool4textBox.Location = new System.Drawing.Point(195, 120);
            this.tool4textBox.Name = "tool4textBox";
            this.tool4textBox.Size = new System.Drawing.Size(22, 20);
            this.tool4textBox.TabIndex = 41;
            // 
            // tool3textBox
            // 
            this.tool3textBox.Location = new System.Drawing.Point(195, 94);
            this.tool3textBox.Name = "tool3textBox";
            this.tool3textBox.Size = new System.Drawing.Size(22, 20);
            this.tool3textBox.TabIndex = 42;
            // 
            // mdes2textBox
            // 
            this.mdes2textBox.Location = new System.Drawing.Point(377, 68);
            this.mdes2textBox.Name = "mdes2textBox";
            this.mdes2textBox.Size = new System.Drawing.Size(68, 20);
            this.mdes2textBox.TabIndex = 43;
            // 
            // mdes1textBox
            // 
            this.mdes1textBox.Location = new System.Drawing.Point(377, 42);
            this.mdes1textBox.Name = "mdes1textBox";
            this.mdes1textBox.Size = new System.Drawing.Size(68, 20);
            this.mdes1textBox.TabIndex = 44;
            // 
            // tdes2textBox
            // 
            this.tdes2textBox.Location = new System.Drawing.Point(307, 68);
            this.tdes2textBox.Name = "tdes2textBox";
            this.tdes2textBox.Size = new System.Drawing.Size(66, 20);
            this.tdes2textBox.TabIndex = 45;
            // 
            // tdes1textBox
            // 
            this.tdes1textBox.Location = new System.Drawing.Point(307, 42);
            this.tdes1textBox.Name = "tdes1textBox";
            this.tdes1textBox.Size = new System.Drawing.Size(66, 20);
            this.tdes1textBox.TabIndex = 46;
            // 
            // tool2textBox
            // 
            this.tool2textBox.Location = new System.Drawing.Point(195, 68);
            this.tool2textBox.Name = "tool2textBox";
            this.tool2textBox.Size = new System.Drawing.Size(22, 20);
            this.tool2textBox.TabIndex = 47;
            // 
            // tool1textBox
            // 
            this.tool1textBox.Location = new System.Drawing.Point(195, 42);
            this.tool1textBox.Name = "tool1textBox";
            this.tool1textBox.Size = new System.Drawing.Size(22, 20);
            this.tool1textBox.TabIndex = 48;
            // 
            // opdesriptiontextBox
            // 
            this.opdesriptiontextBox.Location = new System.Drawing.Point(2, 0);
            this.opdesriptiontextBox.Name = "opdesriptiontextBox";
            this.opdesriptiontextBox.Size = new System.Drawing.Size(402, 20);
            this.opdesriptiontextBox.TabIndex = 49;
            // 
            // operationtextBox
            // 
            this.operationtextBox.Location = new System.Drawing.Point(64, 281);
            this.operationtextBox.Name = "operationtextBox";
            this.operationtextBox.Size = new System.Drawing.Size(100, 20);
            this.operationtextBox.TabIndex = 50;
            // 
            // machinetextBox
            // 
            this.machinetextBox.Location = new System.Drawing.Point(64, 252);
            this.machinetextBox.Name = "machinetextBox";
            this.machinetextBox.Size = new System.Drawing.Size(100, 20);
            this.machinetextBox.TabIndex = 51;
            // 
            // descriptiontextBox
            // 
            this.descriptiontextBox.Location = new System.Drawing.Point(64, 221);
            this.descriptiontextBox.Name = "descriptiontextBox";
            this.descriptiontextBox.Size = new System.Drawing.Size(100, 20);
            this.descriptiontextBox.TabIndex = 52;
            // 
            // datetextBox
            // 
            this.datetextBox.Location = new System.Drawing.Point(64, 193);
            this.datetextBox.Name = "datetextBox";
            this.datetextBox.Size = new System.Drawing.Size(100, 20);
            this.datetextBox.TabIndex = 53;
            // 
            // revisiontextBox
            // 
            this.revisiontextBox.Location = new System.Drawing.Point(64, 165);
            this.revisiontextBox.Name = "revisiontextBox";
            this.revisiontextBox.Size = new System.Drawing.Size(100, 20);
            this.revisiontextBox.TabIndex = 54;
            // 
            // parttextBox
            // 
            this.parttextBox.Location = new System.Drawing.Point(64, 131);
            this.parttextBox.Name = "parttextBox";
            this.parttextBox.Size = new System.Drawing.Size(100, 20);
            this.parttextBox.TabIndex = 55;
            // 
            // tapetextBox
            // 
            this.tapetextBox.Location = new System.Drawing.Point(64, 98);
            this.tapetextBox.Name = "tapetextBox";
            this.tapetextBox.Size = new System.Drawing.Size(100, 20);
            this.tapetextBox.TabIndex = 56;
            // 
            // customertextBox
            // 
            this.customertextBox.Location = new System.Drawing.Point(64, 63);
            this.customertextBox.Name = "customertextBox";
            this.customertextBox.Size = new System.Drawing.Size(100, 20);
            this.customertextBox.TabIndex = 57;
            // 
            // setupsendbutton
            // 
            this.setupsendbutton.Location = new System.Drawing.Point(89, 315);
            this.setupsendbutton.Name = "setupsendbutton";
            this.setupsendbutton.Size = new System.Drawing.Size(75, 23);
            this.setupsendbutton.TabIndex = 58;
            this.setupsendbutton.Text = "Send Page";
            this.setupsendbutton.UseVisualStyleBackColor = true;
            this.setupsendbutton.Click += new System.EventHandler(this.setupsendbutton_Click);
            // 
            // Tab2
            // 
            this.Tab2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Tab2.Controls.Add(this.StartTab);
            this.Tab2.Controls.Add(this.tabPage3);
            this.Tab2.Controls.Add(this.tabPage4);
            this.Tab2.Controls.Add(this.tabPage1);
            this.Tab2.Controls.Add(this.tabPage5);
            this.Tab2.Controls.Add(this.tabPage7);
            this.Tab2.Controls.Add(this.tabPage12);
            this.Tab2.Location = new System.Drawing.Point(804, 441);
            this.Tab2.Name = "Tab2";
            this.Tab2.SelectedIndex = 0;
            this.Tab2.Size = new System.Drawing.Size(454, 263);
            this.Tab2.TabIndex = 1;
            // 
            // StartTab
            // 
            this.StartTab.Controls.Add(this.savesessionbutton);
            this.StartTab.Controls.Add(this.loadsessionbutton);
            this.StartTab.Controls.Add(this.codetextBox);
            this.StartTab.Controls.Add(this.filenamecomboBox);
            this.StartTab.Controls.Add(this.psrtextBox);
            this.StartTab.Controls.Add(this.button46);
            this.StartTab.Controls.Add(this.startdescritiontextBox);
            this.StartTab.Controls.Add(this.programnumbertextBox);
            this.StartTab.Controls.Add(this.button19);
            this.StartTab.Controls.Add(this.toollistlabel);
            this.StartTab.Controls.Add(this.sessionlabel);
            this.StartTab.Controls.Add(this.label33);
            this.StartTab.Controls.Add(this.label14);
            this.StartTab.Controls.Add(this.label67);
            this.StartTab.Location = new System.Drawing.Point(4, 22);
            this.StartTab.Name = "StartTab";
            this.StartTab.Padding = new System.Windows.Forms.Padding(3);
            this.StartTab.Size = new System.Drawing.Size(524, 237);
            this.StartTab.TabIndex = 0;
            this.StartTab.Text = "Start";
            this.StartTab.UseVisualStyleBackColor = true;
            // 
            // savesessionbutton
            // 
            this.savesessionbutton.Location = new System.Drawing.Point(384, 23);
            this.savesessionbutton.Name = "savesessionbutton";
            this.savesessionbutton.Size = new System.Drawing.Size(62, 23);
            this.savesessionbutton.TabIndex = 0;
            this.savesessionbutton.Text = "Save";
            this.savesessionbutton.UseVisualStyleBackColor = true;
            this.savesessionbutton.Click += new System.EventHandler(this.savesessionbutton_Click);
            // 
            // loadsessionbutton
            // 
            this.loadsessionbutton.Location = new System.Drawing.Point(322, 23);
            this.loadsessionbutton.Name = "loadsessionbutton";
            this.loadsessionbutton.Size = new System.Drawing.Size(56, 23);
            this.loadsessionbutton.TabIndex = 1;
            this.loadsessionbutton.Text = "Load";
            this.loadsessionbutton.UseVisualStyleBackColor = true;
            this.loadsessionbutton.Click += new System.EventHandler(this.loadsessionbutton_Click);
            // 
            // codetextBox
            // 
            this.codetextBox.Location = new System.Drawing.Point(11, 158);
            this.codetextBox.Multiline = true;
            this.codetextBox.Name = "codetextBox";
            this.codetextBox.Size = new System.Drawing.Size(183, 72);
            this.codetextBox.TabIndex = 2;
            // 
            // filenamecomboBox
            // 
            this.filenamecomboBox.Location = new System.Drawing.Point(100, 131);
            this.filenamecomboBox.Name = "filenamecomboBox";
            this.filenamecomboBox.Size = new System.Drawing.Size(95, 21);
            this.filenamecomboBox.TabIndex = 3;
            // 
            // psrtextBox
            // 
            this.psrtextBox.Location = new System.Drawing.Point(481, 211);
            this.psrtextBox.Multiline = true;
            this.psrtextBox.Name = "psrtextBox";
            this.psrtextBox.Size = new System.Drawing.Size(27, 20);
            this.psrtextBox.TabIndex = 4;
            // 
            // button46
            // 
            this.button46.Location = new System.Drawing.Point(11, 129);
            this.button46.Name = "button46";
            this.button46.Size = new System.Drawing.Size(88, 23);
            this.button46.TabIndex = 5;
            this.button46.Text = "Load Processor";
            this.button46.UseVisualStyleBackColor = true;
            this.button46.Click += new System.EventHandler(this.button46_Click);
            // 
            // startdescritiontextBox
            // 
            this.startdescritiontextBox.Location = new System.Drawing.Point(119, 90);
            this.startdescritiontextBox.Name = "startdescritiontextBox";
            this.startdescritiontextBox.Size = new System.Drawing.Size(233, 20);
            this.startdescritiontextBox.TabIndex = 6;
            // 
            // programnumbertextBox
            // 
            this.programnumbertextBox.Location = new System.Drawing.Point(112, 50);
            this.programnumbertextBox.Name = "programnumbertextBox";
            this.programnumbertextBox.Size = new System.Drawing.Size(63, 20);
            this.programnumbertextBox.TabIndex = 7;
            this.programnumbertextBox.Text = "001";
            // 
            // button19
            // 
            this.button19.Location = new System.Drawing.Point(370, 208);
            this.button19.Name = "button19";
            this.button19.Size = new System.Drawing.Size(75, 23);
            this.button19.TabIndex = 8;
            this.button19.Text = "Send Code";
            this.button19.UseVisualStyleBackColor = true;
            this.button19.Click += new System.EventHandler(this.button19_Click);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.groupBox6);
            this.tabPage3.Controls.Add(this.toolnumbertextBox);
            this.tabPage3.Controls.Add(this.TooldesciptiontextBox);
            this.tabPage3.Controls.Add(this.morecommentstextBox);
            this.tabPage3.Controls.Add(this.startspindletextBox);
            this.tabPage3.Controls.Add(this.m00textBox1);
            this.tabPage3.Controls.Add(this.button14);
            this.tabPage3.Controls.Add(this.label22);
            this.tabPage3.Controls.Add(this.label50);
            this.tabPage3.Controls.Add(this.label81);
            this.tabPage3.Controls.Add(this.label120);
            this.tabPage3.Controls.Add(this.label121);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(524, 237);
            this.tabPage3.TabIndex = 1;
            this.tabPage3.Text = "Tool";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.spindleforwardradioButton);
            this.groupBox6.Controls.Add(this.spindlereverseradioButton);
            this.groupBox6.Location = new System.Drawing.Point(280, 8);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(160, 88);
            this.groupBox6.TabIndex = 0;
            this.groupBox6.Text = "Spindle";
            // 
            // spindleforwardradioButton
            // 
            this.spindleforwardradioButton.AutoSize = true;
            this.spindleforwardradioButton.Location = new System.Drawing.Point(10, 18);
            this.spindleforwardradioButton.Name = "spindleforwardradioButton";
            this.spindleforwardradioButton.TabIndex = 0;
            this.spindleforwardradioButton.Text = "M03 (Spindle Forward)";
            this.spindleforwardradioButton.UseVisualStyleBackColor = true;
            // 
            // spindlereverseradioButton
            // 
            this.spindlereverseradioButton.AutoSize = true;
            this.spindlereverseradioButton.Location = new System.Drawing.Point(10, 41);
            this.spindlereverseradioButton.Name = "spindlereverseradioButton";
            this.spindlereverseradioButton.TabIndex = 1;
            this.spindlereverseradioButton.Text = "M04 (Spindle Reverse)";
            this.spindlereverseradioButton.UseVisualStyleBackColor = true;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.button16);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(524, 237);
            this.tabPage4.TabIndex = 2;
            this.tabPage4.Text = "Home";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // button16
            // 
            this.button16.Location = new System.Drawing.Point(10, 8);
            this.button16.Name = "button16";
            this.button16.Size = new System.Drawing.Size(100, 23);
            this.button16.TabIndex = 0;
            this.button16.Text = "Send All Home";
            this.button16.UseVisualStyleBackColor = true;
            this.button16.Click += new System.EventHandler(this.button16_Click);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.button18);
            this.tabPage1.Controls.Add(this.textBox7);
            this.tabPage1.Controls.Add(this.currentlinetextBox);
            this.tabPage1.Controls.Add(this.makeprogrambutton);
            this.tabPage1.Controls.Add(this.groupBox18);
            this.tabPage1.Controls.Add(this.label62);
            this.tabPage1.Controls.Add(this.label63);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(524, 237);
            this.tabPage1.TabIndex = 3;
            this.tabPage1.Text = "End";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // button18
            // 
            this.button18.Location = new System.Drawing.Point(10, 8);
            this.button18.Name = "button18";
            this.button18.Size = new System.Drawing.Size(100, 23);
            this.button18.TabIndex = 0;
            this.button18.Text = "Send Code";
            this.button18.UseVisualStyleBackColor = true;
            this.button18.Click += new System.EventHandler(this.button18_Click);
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.button37);
            this.tabPage5.Controls.Add(this.button33);
            this.tabPage5.Controls.Add(this.button32);
            this.tabPage5.Controls.Add(this.button31);
            this.tabPage5.Controls.Add(this.button29);
            this.tabPage5.Controls.Add(this.button22);
            this.tabPage5.Controls.Add(this.M03textBox);
            this.tabPage5.Controls.Add(this.button21);
            this.tabPage5.Controls.Add(this.button17);
            this.tabPage5.Controls.Add(this.label37);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(524, 237);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "Mcode";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // button37
            // 
            this.button37.Location = new System.Drawing.Point(10, 8);
            this.button37.Name = "button37";
            this.button37.Size = new System.Drawing.Size(100, 23);
            this.button37.TabIndex = 0;
            this.button37.Text = "M99";
            this.button37.UseVisualStyleBackColor = true;
            this.button37.Click += new System.EventHandler(this.button37_Click);
            // 
            // button33
            // 
            this.button33.Location = new System.Drawing.Point(10, 36);
            this.button33.Name = "button33";
            this.button33.Size = new System.Drawing.Size(100, 23);
            this.button33.TabIndex = 1;
            this.button33.Text = "Coolant off";
            this.button33.UseVisualStyleBackColor = true;
            this.button33.Click += new System.EventHandler(this.button33_Click);
            // 
            // button32
            // 
            this.button32.Location = new System.Drawing.Point(10, 64);
            this.button32.Name = "button32";
            this.button32.Size = new System.Drawing.Size(100, 23);
            this.button32.TabIndex = 2;
            this.button32.Text = "Coolant on";
            this.button32.UseVisualStyleBackColor = true;
            this.button32.Click += new System.EventHandler(this.button32_Click);
            // 
            // button31
            // 
            this.button31.Location = new System.Drawing.Point(10, 92);
            this.button31.Name = "button31";
            this.button31.Size = new System.Drawing.Size(100, 23);
            this.button31.TabIndex = 3;
            this.button31.Text = "M03";
            this.button31.UseVisualStyleBackColor = true;
            this.button31.Click += new System.EventHandler(this.button31_Click);
            // 
            // button29
            // 
            this.button29.Location = new System.Drawing.Point(10, 120);
            this.button29.Name = "button29";
            this.button29.Size = new System.Drawing.Size(100, 23);
            this.button29.TabIndex = 4;
            this.button29.Text = "M05";
            this.button29.UseVisualStyleBackColor = true;
            this.button29.Click += new System.EventHandler(this.button29_Click);
            // 
            // button22
            // 
            this.button22.Location = new System.Drawing.Point(10, 148);
            this.button22.Name = "button22";
            this.button22.Size = new System.Drawing.Size(100, 23);
            this.button22.TabIndex = 5;
            this.button22.Text = "M98";
            this.button22.UseVisualStyleBackColor = true;
            this.button22.Click += new System.EventHandler(this.button22_Click);
            // 
            // M03textBox
            // 
            this.M03textBox.Location = new System.Drawing.Point(10, 176);
            this.M03textBox.Name = "M03textBox";
            this.M03textBox.Size = new System.Drawing.Size(100, 20);
            this.M03textBox.TabIndex = 6;
            // 
            // button21
            // 
            this.button21.Location = new System.Drawing.Point(125, 8);
            this.button21.Name = "button21";
            this.button21.Size = new System.Drawing.Size(100, 23);
            this.button21.TabIndex = 7;
            this.button21.Text = "M01";
            this.button21.UseVisualStyleBackColor = true;
            this.button21.Click += new System.EventHandler(this.button21_Click);
            // 
            // button17
            // 
            this.button17.Location = new System.Drawing.Point(125, 36);
            this.button17.Name = "button17";
            this.button17.Size = new System.Drawing.Size(100, 23);
            this.button17.TabIndex = 8;
            this.button17.Text = "M00";
            this.button17.UseVisualStyleBackColor = true;
            this.button17.Click += new System.EventHandler(this.button17_Click);
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.comment2button);
            this.tabPage7.Controls.Add(this.comment1button);
            this.tabPage7.Controls.Add(this.comment2textBox);
            this.tabPage7.Controls.Add(this.comment1textBox);
            this.tabPage7.Controls.Add(this.label23);
            this.tabPage7.Controls.Add(this.label60);
            this.tabPage7.Location = new System.Drawing.Point(4, 22);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage7.Size = new System.Drawing.Size(524, 237);
            this.tabPage7.TabIndex = 5;
            this.tabPage7.Text = "Comments";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // comment2button
            // 
            this.comment2button.Location = new System.Drawing.Point(10, 8);
            this.comment2button.Name = "comment2button";
            this.comment2button.Size = new System.Drawing.Size(100, 23);
            this.comment2button.TabIndex = 0;
            this.comment2button.Text = "Send Comment 2";
            this.comment2button.UseVisualStyleBackColor = true;
            this.comment2button.Click += new System.EventHandler(this.comment2button_Click);
            // 
            // comment1button
            // 
            this.comment1button.Location = new System.Drawing.Point(10, 36);
            this.comment1button.Name = "comment1button";
            this.comment1button.Size = new System.Drawing.Size(100, 23);
            this.comment1button.TabIndex = 1;
            this.comment1button.Text = "Send Comment 1";
            this.comment1button.UseVisualStyleBackColor = true;
            this.comment1button.Click += new System.EventHandler(this.comment1button_Click);
            // 
            // comment2textBox
            // 
            this.comment2textBox.Location = new System.Drawing.Point(10, 64);
            this.comment2textBox.Name = "comment2textBox";
            this.comment2textBox.Size = new System.Drawing.Size(100, 20);
            this.comment2textBox.TabIndex = 2;
            // 
            // comment1textBox
            // 
            this.comment1textBox.Location = new System.Drawing.Point(10, 92);
            this.comment1textBox.Name = "comment1textBox";
            this.comment1textBox.Size = new System.Drawing.Size(100, 20);
            this.comment1textBox.TabIndex = 3;
            // 
            // tabPage12
            // 
            this.tabPage12.Controls.Add(this.groupBox10);
            this.tabPage12.Controls.Add(this.mobangletextBox);
            this.tabPage12.Controls.Add(this.mobballtextBox);
            this.tabPage12.Controls.Add(this.mobparttextBox);
            this.tabPage12.Controls.Add(this.mobsolvebutton);
            this.tabPage12.Controls.Add(this.mobdimensionstextBox);
            this.tabPage12.Controls.Add(this.textBox1);
            this.tabPage12.Controls.Add(this.mobsendbutton);
            this.tabPage12.Controls.Add(this.label64);
            this.tabPage12.Controls.Add(this.label51);
            this.tabPage12.Controls.Add(this.label96);
            this.tabPage12.Controls.Add(this.label137);
            this.tabPage12.Controls.Add(this.label138);
            this.tabPage12.Location = new System.Drawing.Point(4, 22);
            this.tabPage12.Name = "tabPage12";
            this.tabPage12.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage12.Size = new System.Drawing.Size(524, 237);
            this.tabPage12.TabIndex = 6;
            this.tabPage12.Text = "MOB";
            this.tabPage12.UseVisualStyleBackColor = true;
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.mobidradioButton);
            this.groupBox10.Controls.Add(this.mobodradioButton);
            this.groupBox10.Location = new System.Drawing.Point(280, 8);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(160, 88);
            this.groupBox10.TabIndex = 0;
            this.groupBox10.Text = "Surface";
            // 
            // mobidradioButton
            // 
            this.mobidradioButton.AutoSize = true;
            this.mobidradioButton.Location = new System.Drawing.Point(10, 18);
            this.mobidradioButton.Name = "mobidradioButton";
            this.mobidradioButton.TabIndex = 0;
            this.mobidradioButton.Text = "ID";
            this.mobidradioButton.UseVisualStyleBackColor = true;
            // 
            // mobodradioButton
            // 
            this.mobodradioButton.AutoSize = true;
            this.mobodradioButton.Checked = true;
            this.mobodradioButton.Location = new System.Drawing.Point(10, 40);
            this.mobodradioButton.Name = "mobodradioButton";
            this.mobodradioButton.TabIndex = 1;
            this.mobodradioButton.Text = "OD";
            this.mobodradioButton.UseVisualStyleBackColor = true;
            // 
            // tabPage15
            // 
            this.tabPage15.Controls.Add(this.facediametertextBox);
            this.tabPage15.Controls.Add(this.anglestartztextBox);
            this.tabPage15.Controls.Add(this.angleendxtextBox);
            this.tabPage15.Controls.Add(this.anglelengthtextBox);
            this.tabPage15.Controls.Add(this.angleangletextBox);
            this.tabPage15.Controls.Add(this.angletoolradiustextBox);
            this.tabPage15.Controls.Add(this.anglefeedtextBox);
            this.tabPage15.Controls.Add(this.anglesendbutton);
            this.tabPage15.Controls.Add(this.label161);
            this.tabPage15.Controls.Add(this.label159);
            this.tabPage15.Controls.Add(this.label156);
            this.tabPage15.Controls.Add(this.label155);
            this.tabPage15.Controls.Add(this.label154);
            this.tabPage15.Controls.Add(this.label160);
            this.tabPage15.Controls.Add(this.label162);
            this.tabPage15.Location = new System.Drawing.Point(4, 22);
            this.tabPage15.Name = "tabPage15";
            this.tabPage15.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage15.Size = new System.Drawing.Size(526, 359);
            this.tabPage15.TabIndex = 6;
            this.tabPage15.Text = "Taper";
            this.tabPage15.UseVisualStyleBackColor = true;
            // 
            // richTextBox1
            // 
            this.richTextBox1.Location = new System.Drawing.Point(0, 25);
            this.richTextBox1.Multiline = true;
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.richTextBox1.Size = new System.Drawing.Size(312, 467);
            this.richTextBox1.TabIndex = 2;
            // 
            // textBox6
            // 
            this.textBox6.Location = new System.Drawing.Point(317, 25);
            this.textBox6.Multiline = true;
            this.textBox6.Name = "textBox6";
            this.textBox6.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBox6.Size = new System.Drawing.Size(364, 467);
            this.textBox6.TabIndex = 3;
            // 
            // textBox7
            // 
            this.textBox7.Location = new System.Drawing.Point(10, 36);
            this.textBox7.Multiline = true;
            this.textBox7.Name = "textBox7";
            this.textBox7.Size = new System.Drawing.Size(100, 20);
            this.textBox7.TabIndex = 1;
            // 
            // currentlinetextBox
            // 
            this.currentlinetextBox.Location = new System.Drawing.Point(10, 64);
            this.currentlinetextBox.Multiline = true;
            this.currentlinetextBox.Name = "currentlinetextBox";
            this.currentlinetextBox.Size = new System.Drawing.Size(100, 20);
            this.currentlinetextBox.TabIndex = 2;
            this.currentlinetextBox.TextChanged += new System.EventHandler(this.currentlinetextBox_TextChanged);
            // 
            // makeprogrambutton
            // 
            this.makeprogrambutton.Location = new System.Drawing.Point(10, 92);
            this.makeprogrambutton.Name = "makeprogrambutton";
            this.makeprogrambutton.Size = new System.Drawing.Size(100, 23);
            this.makeprogrambutton.TabIndex = 3;
            this.makeprogrambutton.Text = "Make Program";
            this.makeprogrambutton.UseVisualStyleBackColor = true;
            this.makeprogrambutton.Click += new System.EventHandler(this.makeprogrambutton_Click);
            // 
            // rapidtabPage
            // 
            this.rapidtabPage.Controls.Add(this.button104);
            this.rapidtabPage.Controls.Add(this.button79);
            this.rapidtabPage.Controls.Add(this.button78);
            this.rapidtabPage.Controls.Add(this.button55);
            this.rapidtabPage.Controls.Add(this.button60);
            this.rapidtabPage.Controls.Add(this.button20);
            this.rapidtabPage.Controls.Add(this.button57);
            this.rapidtabPage.Controls.Add(this.button59);
            this.rapidtabPage.Controls.Add(this.button61);
            this.rapidtabPage.Controls.Add(this.button58);
            this.rapidtabPage.Controls.Add(this.button39);
            this.rapidtabPage.Controls.Add(this.button51);
            this.rapidtabPage.Controls.Add(this.button53);
            this.rapidtabPage.Controls.Add(this.button80);
            this.rapidtabPage.Controls.Add(this.button12);
            this.rapidtabPage.Controls.Add(this.button52);
            this.rapidtabPage.Controls.Add(this.button62);
            this.rapidtabPage.Controls.Add(this.button9);
            this.rapidtabPage.Controls.Add(this.button81);
            this.rapidtabPage.Controls.Add(this.button44);
            this.rapidtabPage.Controls.Add(this.button54);
            this.rapidtabPage.Controls.Add(this.XraptextBox);
            this.rapidtabPage.Controls.Add(this.xrapid);
            this.rapidtabPage.Controls.Add(this.YraptextBox);
            this.rapidtabPage.Controls.Add(this.zrapidbutton);
            this.rapidtabPage.Controls.Add(this.rapmakebutton);
            this.rapidtabPage.Controls.Add(this.Xraplabel);
            this.rapidtabPage.Controls.Add(this.Yraplabel);
            this.rapidtabPage.Location = new System.Drawing.Point(4, 22);
            this.rapidtabPage.Name = "rapidtabPage";
            this.rapidtabPage.Padding = new System.Windows.Forms.Padding(3);
            this.rapidtabPage.Size = new System.Drawing.Size(526, 359);
            this.rapidtabPage.TabIndex = 7;
            this.rapidtabPage.Text = "Rapid X, Z";
            this.rapidtabPage.UseVisualStyleBackColor = true;
            // 
            // ftextBox
            // 
            this.ftextBox.Location = new System.Drawing.Point(10, 204);
            this.ftextBox.Name = "ftextBox";
            this.ftextBox.Size = new System.Drawing.Size(100, 20);
            this.ftextBox.TabIndex = 7;
            // 
            // toollistlabel
            // 
            this.toollistlabel.Location = new System.Drawing.Point(13, 27);
            this.toollistlabel.Name = "toollistlabel";
            this.toollistlabel.Size = new System.Drawing.Size(47, 13);
            this.toollistlabel.TabIndex = 9;
            this.toollistlabel.Text = "Tool List";
            // 
            // groupBox18
            // 
            this.groupBox18.Controls.Add(this.stopradioButton);
            this.groupBox18.Controls.Add(this.optionalstopradioButton);
            this.groupBox18.Controls.Add(this.nonestopradioButton);
            this.groupBox18.Location = new System.Drawing.Point(280, 8);
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.Size = new System.Drawing.Size(160, 88);
            this.groupBox18.TabIndex = 4;
            this.groupBox18.Text = "Stop";
            // 
            // stopradioButton
            // 
            this.stopradioButton.AutoSize = true;
            this.stopradioButton.Location = new System.Drawing.Point(17, 62);
            this.stopradioButton.Name = "stopradioButton";
            this.stopradioButton.TabIndex = 0;
            this.stopradioButton.Text = "Stop";
            this.stopradioButton.UseVisualStyleBackColor = true;
            // 
            // optionalstopradioButton
            // 
            this.optionalstopradioButton.AutoSize = true;
            this.optionalstopradioButton.Location = new System.Drawing.Point(17, 42);
            this.optionalstopradioButton.Name = "optionalstopradioButton";
            this.optionalstopradioButton.TabIndex = 1;
            this.optionalstopradioButton.Text = "Optional Stop";
            this.optionalstopradioButton.UseVisualStyleBackColor = true;
            // 
            // nonestopradioButton
            // 
            this.nonestopradioButton.AutoSize = true;
            this.nonestopradioButton.Checked = true;
            this.nonestopradioButton.Location = new System.Drawing.Point(17, 19);
            this.nonestopradioButton.Name = "nonestopradioButton";
            this.nonestopradioButton.TabIndex = 2;
            this.nonestopradioButton.Text = "No stop";
            this.nonestopradioButton.UseVisualStyleBackColor = true;
            // 
            // XfeedtextBox
            // 
            this.XfeedtextBox.Location = new System.Drawing.Point(10, 8);
            this.XfeedtextBox.Name = "XfeedtextBox";
            this.XfeedtextBox.Size = new System.Drawing.Size(100, 20);
            this.XfeedtextBox.TabIndex = 0;
            // 
            // XStartBox
            // 
            this.XStartBox.Location = new System.Drawing.Point(10, 8);
            this.XStartBox.Name = "XStartBox";
            this.XStartBox.Size = new System.Drawing.Size(100, 20);
            this.XStartBox.TabIndex = 2;
            // 
            // XStartBox2
            // 
            this.XStartBox2.Location = new System.Drawing.Point(10, 8);
            this.XStartBox2.Name = "XStartBox2";
            this.XStartBox2.Size = new System.Drawing.Size(100, 20);
            this.XStartBox2.TabIndex = 2;
            // 
            // g74diametertextBox
            // 
            this.g74diametertextBox.Location = new System.Drawing.Point(10, 8);
            this.g74diametertextBox.Name = "g74diametertextBox";
            this.g74diametertextBox.Size = new System.Drawing.Size(100, 20);
            this.g74diametertextBox.TabIndex = 0;
            // 
            // toolnumbertextBox
            // 
            this.toolnumbertextBox.Location = new System.Drawing.Point(10, 8);
            this.toolnumbertextBox.Name = "toolnumbertextBox";
            this.toolnumbertextBox.Size = new System.Drawing.Size(100, 20);
            this.toolnumbertextBox.TabIndex = 1;
            // 
            // mobangletextBox
            // 
            this.mobangletextBox.Location = new System.Drawing.Point(10, 8);
            this.mobangletextBox.Name = "mobangletextBox";
            this.mobangletextBox.Size = new System.Drawing.Size(100, 20);
            this.mobangletextBox.TabIndex = 1;
            // 
            // facediametertextBox
            // 
            this.facediametertextBox.Location = new System.Drawing.Point(10, 8);
            this.facediametertextBox.Name = "facediametertextBox";
            this.facediametertextBox.Size = new System.Drawing.Size(100, 20);
            this.facediametertextBox.TabIndex = 0;
            // 
            // button104
            // 
            this.button104.Location = new System.Drawing.Point(10, 8);
            this.button104.Name = "button104";
            this.button104.Size = new System.Drawing.Size(100, 23);
            this.button104.TabIndex = 0;
            this.button104.Text = "X0.0";
            this.button104.UseVisualStyleBackColor = true;
            this.button104.Click += new System.EventHandler(this.button104_Click);
            // 
            // xfeed
            // 
            this.xfeed.Location = new System.Drawing.Point(10, 36);
            this.xfeed.Name = "xfeed";
            this.xfeed.Size = new System.Drawing.Size(125, 23);
            this.xfeed.TabIndex = 1;
            this.xfeed.Text = "Feed X (feed***^X)";
            this.xfeed.UseVisualStyleBackColor = true;
            this.xfeed.Click += new System.EventHandler(this.xfeed_Click);
            // 
            // ZStartBox
            // 
            this.ZStartBox.Location = new System.Drawing.Point(10, 36);
            this.ZStartBox.Name = "ZStartBox";
            this.ZStartBox.Size = new System.Drawing.Size(100, 20);
            this.ZStartBox.TabIndex = 3;
            // 
            // ZStartBox2
            // 
            this.ZStartBox2.Location = new System.Drawing.Point(10, 36);
            this.ZStartBox2.Name = "ZStartBox2";
            this.ZStartBox2.Size = new System.Drawing.Size(100, 20);
            this.ZStartBox2.TabIndex = 3;
            // 
            // Zdrilldepth
            // 
            this.Zdrilldepth.Location = new System.Drawing.Point(10, 36);
            this.Zdrilldepth.Name = "Zdrilldepth";
            this.Zdrilldepth.Size = new System.Drawing.Size(100, 20);
            this.Zdrilldepth.TabIndex = 1;
            // 
            // TooldesciptiontextBox
            // 
            this.TooldesciptiontextBox.Location = new System.Drawing.Point(10, 36);
            this.TooldesciptiontextBox.Name = "TooldesciptiontextBox";
            this.TooldesciptiontextBox.Size = new System.Drawing.Size(100, 20);
            this.TooldesciptiontextBox.TabIndex = 2;
            // 
            // mobballtextBox
            // 
            this.mobballtextBox.Location = new System.Drawing.Point(10, 36);
            this.mobballtextBox.Name = "mobballtextBox";
            this.mobballtextBox.Size = new System.Drawing.Size(100, 20);
            this.mobballtextBox.TabIndex = 2;
            // 
            // anglestartztextBox
            // 
            this.anglestartztextBox.Location = new System.Drawing.Point(10, 36);
            this.anglestartztextBox.Name = "anglestartztextBox";
            this.anglestartztextBox.Size = new System.Drawing.Size(100, 20);
            this.anglestartztextBox.TabIndex = 1;
            // 
            // button79
            // 
            this.button79.Location = new System.Drawing.Point(10, 36);
            this.button79.Name = "button79";
            this.button79.Size = new System.Drawing.Size(100, 23);
            this.button79.TabIndex = 1;
            this.button79.Text = "X4.0";
            this.button79.UseVisualStyleBackColor = true;
            this.button79.Click += new System.EventHandler(this.button79_Click);
            // 
            // XFinishBox
            // 
            this.XFinishBox.Location = new System.Drawing.Point(10, 64);
            this.XFinishBox.Name = "XFinishBox";
            this.XFinishBox.Size = new System.Drawing.Size(100, 20);
            this.XFinishBox.TabIndex = 4;
            // 
            // RadiusOfCircleBox2
            // 
            this.RadiusOfCircleBox2.Location = new System.Drawing.Point(10, 64);
            this.RadiusOfCircleBox2.Name = "RadiusOfCircleBox2";
            this.RadiusOfCircleBox2.Size = new System.Drawing.Size(100, 20);
            this.RadiusOfCircleBox2.TabIndex = 4;
            // 
            // pecktextBox2
            // 
            this.pecktextBox2.Location = new System.Drawing.Point(10, 64);
            this.pecktextBox2.Name = "pecktextBox2";
            this.pecktextBox2.Size = new System.Drawing.Size(100, 20);
            this.pecktextBox2.TabIndex = 2;
            // 
            // morecommentstextBox
            // 
            this.morecommentstextBox.Location = new System.Drawing.Point(10, 64);
            this.morecommentstextBox.Name = "morecommentstextBox";
            this.morecommentstextBox.Size = new System.Drawing.Size(100, 20);
            this.morecommentstextBox.TabIndex = 3;
            // 
            // mobparttextBox
            // 
            this.mobparttextBox.Location = new System.Drawing.Point(10, 64);
            this.mobparttextBox.Name = "mobparttextBox";
            this.mobparttextBox.Size = new System.Drawing.Size(100, 20);
            this.mobparttextBox.TabIndex = 3;
            // 
            // angleendxtextBox
            // 
            this.angleendxtextBox.Location = new System.Drawing.Point(10, 64);
            this.angleendxtextBox.Name = "angleendxtextBox";
            this.angleendxtextBox.Size = new System.Drawing.Size(100, 20);
            this.angleendxtextBox.TabIndex = 2;
            // 
            // button78
            // 
            this.button78.Location = new System.Drawing.Point(10, 64);
            this.button78.Name = "button78";
            this.button78.Size = new System.Drawing.Size(100, 23);
            this.button78.TabIndex = 2;
            this.button78.Text = "X6.0";
            this.button78.UseVisualStyleBackColor = true;
            this.button78.Click += new System.EventHandler(this.button78_Click);
            // 
            // button105
            // 
            this.button105.Location = new System.Drawing.Point(10, 64);
            this.button105.Name = "button105";
            this.button105.Size = new System.Drawing.Size(125, 23);
            this.button105.TabIndex = 2;
            this.button105.Text = "Feed X (feed X)";
            this.button105.UseVisualStyleBackColor = true;
            this.button105.Click += new System.EventHandler(this.button57_Click);
            // 
            // YfeedtextBox
            // 
            this.YfeedtextBox.Location = new System.Drawing.Point(10, 92);
            this.YfeedtextBox.Name = "YfeedtextBox";
            this.YfeedtextBox.Size = new System.Drawing.Size(100, 20);
            this.YfeedtextBox.TabIndex = 3;
            // 
            // ZFinishBox
            // 
            this.ZFinishBox.Location = new System.Drawing.Point(10, 92);
            this.ZFinishBox.Name = "ZFinishBox";
            this.ZFinishBox.Size = new System.Drawing.Size(100, 20);
            this.ZFinishBox.TabIndex = 5;
            // 
            // radiustoolnoseradiustextBox2
            // 
            this.radiustoolnoseradiustextBox2.Location = new System.Drawing.Point(10, 92);
            this.radiustoolnoseradiustextBox2.Name = "radiustoolnoseradiustextBox2";
            this.radiustoolnoseradiustextBox2.Size = new System.Drawing.Size(100, 20);
            this.radiustoolnoseradiustextBox2.TabIndex = 5;
            // 
            // drillfeedrate
            // 
            this.drillfeedrate.Location = new System.Drawing.Point(10, 92);
            this.drillfeedrate.Name = "drillfeedrate";
            this.drillfeedrate.Size = new System.Drawing.Size(100, 20);
            this.drillfeedrate.TabIndex = 3;
            // 
            // startspindletextBox
            // 
            this.startspindletextBox.Location = new System.Drawing.Point(10, 92);
            this.startspindletextBox.Name = "startspindletextBox";
            this.startspindletextBox.Size = new System.Drawing.Size(100, 20);
            this.startspindletextBox.TabIndex = 4;
            // 
            // mobsolvebutton
            // 
            this.mobsolvebutton.Location = new System.Drawing.Point(10, 92);
            this.mobsolvebutton.Name = "mobsolvebutton";
            this.mobsolvebutton.Size = new System.Drawing.Size(100, 23);
            this.mobsolvebutton.TabIndex = 4;
            this.mobsolvebutton.Text = "Solve";
            this.mobsolvebutton.UseVisualStyleBackColor = true;
            this.mobsolvebutton.Click += new System.EventHandler(this.mobsolvebutton_Click);
            // 
            // anglelengthtextBox
            // 
            this.anglelengthtextBox.Location = new System.Drawing.Point(10, 92);
            this.anglelengthtextBox.Name = "anglelengthtextBox";
            this.anglelengthtextBox.Size = new System.Drawing.Size(100, 20);
            this.anglelengthtextBox.TabIndex = 3;
            // 
            // button55
            // 
            this.button55.Location = new System.Drawing.Point(10, 92);
            this.button55.Name = "button55";
            this.button55.Size = new System.Drawing.Size(100, 23);
            this.button55.TabIndex = 3;
            this.button55.Text = "X8.0";
            this.button55.UseVisualStyleBackColor = true;
            this.button55.Click += new System.EventHandler(this.button55_Click);
            // 
            // RadiusOfCircleBox
            // 
            this.RadiusOfCircleBox.Location = new System.Drawing.Point(10, 120);
            this.RadiusOfCircleBox.Name = "RadiusOfCircleBox";
            this.RadiusOfCircleBox.Size = new System.Drawing.Size(100, 20);
            this.RadiusOfCircleBox.TabIndex = 6;
            // 
            // FeedRateCircletextBox2
            // 
            this.FeedRateCircletextBox2.Location = new System.Drawing.Point(10, 120);
            this.FeedRateCircletextBox2.Name = "FeedRateCircletextBox2";
            this.FeedRateCircletextBox2.Size = new System.Drawing.Size(100, 20);
            this.FeedRateCircletextBox2.TabIndex = 6;
            // 
            // button8
            // 
            this.button8.Location = new System.Drawing.Point(10, 120);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(100, 23);
            this.button8.TabIndex = 4;
            this.button8.Text = "Send Code";
            this.button8.UseVisualStyleBackColor = true;
            this.button8.Click += new System.EventHandler(this.button8_Click);
            // 
            // mobdimensionstextBox
            // 
            this.mobdimensionstextBox.Location = new System.Drawing.Point(10, 120);
            this.mobdimensionstextBox.Name = "mobdimensionstextBox";
            this.mobdimensionstextBox.Size = new System.Drawing.Size(100, 20);
            this.mobdimensionstextBox.TabIndex = 5;
            // 
            // angleangletextBox
            // 
            this.angleangletextBox.Location = new System.Drawing.Point(10, 120);
            this.angleangletextBox.Name = "angleangletextBox";
            this.angleangletextBox.Size = new System.Drawing.Size(100, 20);
            this.angleangletextBox.TabIndex = 4;
            // 
            // button60
            // 
            this.button60.Location = new System.Drawing.Point(10, 120);
            this.button60.Name = "button60";
            this.button60.Size = new System.Drawing.Size(100, 23);
            this.button60.TabIndex = 4;
            this.button60.Text = "X10.0";
            this.button60.UseVisualStyleBackColor = true;
            this.button60.Click += new System.EventHandler(this.button60_Click);
            // 
            // feedzbutton
            // 
            this.feedzbutton.Location = new System.Drawing.Point(10, 120);
            this.feedzbutton.Name = "feedzbutton";
            this.feedzbutton.Size = new System.Drawing.Size(100, 23);
            this.feedzbutton.TabIndex = 4;
            this.feedzbutton.Text = "Z Feed";
            this.feedzbutton.UseVisualStyleBackColor = true;
            this.feedzbutton.Click += new System.EventHandler(this.feedzbutton_Click);
            // 
            // m00textBox1
            // 
            this.m00textBox1.Location = new System.Drawing.Point(10, 120);
            this.m00textBox1.Name = "m00textBox1";
            this.m00textBox1.Size = new System.Drawing.Size(100, 20);
            this.m00textBox1.TabIndex = 5;
            // 
            // feedtextBox
            // 
            this.feedtextBox.Location = new System.Drawing.Point(10, 148);
            this.feedtextBox.Name = "feedtextBox";
            this.feedtextBox.Size = new System.Drawing.Size(100, 20);
            this.feedtextBox.TabIndex = 5;
            // 
            // radiustoolnoseradiustextBox
            // 
            this.radiustoolnoseradiustextBox.Location = new System.Drawing.Point(10, 148);
            this.radiustoolnoseradiustextBox.Name = "radiustoolnoseradiustextBox";
            this.radiustoolnoseradiustextBox.Size = new System.Drawing.Size(100, 20);
            this.radiustoolnoseradiustextBox.TabIndex = 7;
            // 
            // radiussendbutton2
            // 
            this.radiussendbutton2.Location = new System.Drawing.Point(10, 148);
            this.radiussendbutton2.Name = "radiussendbutton2";
            this.radiussendbutton2.Size = new System.Drawing.Size(100, 23);
            this.radiussendbutton2.TabIndex = 7;
            this.radiussendbutton2.Text = "Send Code";
            this.radiussendbutton2.UseVisualStyleBackColor = true;
            this.radiussendbutton2.Click += new System.EventHandler(this.radiussendbutton2_Click);
            // 
            // button14
            // 
            this.button14.Location = new System.Drawing.Point(10, 148);
            this.button14.Name = "button14";
            this.button14.Size = new System.Drawing.Size(100, 23);
            this.button14.TabIndex = 6;
            this.button14.Text = "Send Code";
            this.button14.UseVisualStyleBackColor = true;
            this.button14.Click += new System.EventHandler(this.button14_Click);
            // 
            // angletoolradiustextBox
            // 
            this.angletoolradiustextBox.Location = new System.Drawing.Point(10, 148);
            this.angletoolradiustextBox.Name = "angletoolradiustextBox";
            this.angletoolradiustextBox.Size = new System.Drawing.Size(100, 20);
            this.angletoolradiustextBox.TabIndex = 5;
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(10, 148);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(100, 20);
            this.textBox1.TabIndex = 6;
            // 
            // button20
            // 
            this.button20.Location = new System.Drawing.Point(10, 148);
            this.button20.Name = "button20";
            this.button20.Size = new System.Drawing.Size(100, 23);
            this.button20.TabIndex = 5;
            this.button20.Text = "X12.0";
            this.button20.UseVisualStyleBackColor = true;
            this.button20.Click += new System.EventHandler(this.button20_Click);
            // 
            // feedmakebutton
            // 
            this.feedmakebutton.Location = new System.Drawing.Point(10, 176);
            this.feedmakebutton.Name = "feedmakebutton";
            this.feedmakebutton.Size = new System.Drawing.Size(100, 23);
            this.feedmakebutton.TabIndex = 6;
            this.feedmakebutton.Text = "Feed X and Z";
            this.feedmakebutton.UseVisualStyleBackColor = true;
            this.feedmakebutton.Click += new System.EventHandler(this.feedmakebutton_Click);
            // 
            // FeedRateCircletextBox
            // 
            this.FeedRateCircletextBox.Location = new System.Drawing.Point(10, 176);
            this.FeedRateCircletextBox.Name = "FeedRateCircletextBox";
            this.FeedRateCircletextBox.Size = new System.Drawing.Size(100, 20);
            this.FeedRateCircletextBox.TabIndex = 8;
            // 
            // mobsendbutton
            // 
            this.mobsendbutton.Location = new System.Drawing.Point(10, 176);
            this.mobsendbutton.Name = "mobsendbutton";
            this.mobsendbutton.Size = new System.Drawing.Size(100, 23);
            this.mobsendbutton.TabIndex = 7;
            this.mobsendbutton.Text = "Send";
            this.mobsendbutton.UseVisualStyleBackColor = true;
            this.mobsendbutton.Click += new System.EventHandler(this.mobsendbutton_Click);
            // 
            // anglefeedtextBox
            // 
            this.anglefeedtextBox.Location = new System.Drawing.Point(10, 176);
            this.anglefeedtextBox.Name = "anglefeedtextBox";
            this.anglefeedtextBox.Size = new System.Drawing.Size(100, 20);
            this.anglefeedtextBox.TabIndex = 6;
            // 
            // button57
            // 
            this.button57.Location = new System.Drawing.Point(10, 176);
            this.button57.Name = "button57";
            this.button57.Size = new System.Drawing.Size(100, 23);
            this.button57.TabIndex = 6;
            this.button57.Text = "X14.0";
            this.button57.UseVisualStyleBackColor = true;
            this.button57.Click += new System.EventHandler(this.button57_Click_1);
            // 
            // richTextBox2
            // 
            this.richTextBox2.Location = new System.Drawing.Point(10, 204);
            this.richTextBox2.Name = "richTextBox2";
            this.richTextBox2.Size = new System.Drawing.Size(100, 20);
            this.richTextBox2.TabIndex = 7;
            // 
            // CircleSendbutton
            // 
            this.CircleSendbutton.Location = new System.Drawing.Point(10, 204);
            this.CircleSendbutton.Name = "CircleSendbutton";
            this.CircleSendbutton.Size = new System.Drawing.Size(100, 23);
            this.CircleSendbutton.TabIndex = 9;
            this.CircleSendbutton.Text = "Send Code";
            this.CircleSendbutton.UseVisualStyleBackColor = true;
            this.CircleSendbutton.Click += new System.EventHandler(this.CircleSendbutton_Click);
            // 
            // anglesendbutton
            // 
            this.anglesendbutton.Location = new System.Drawing.Point(10, 204);
            this.anglesendbutton.Name = "anglesendbutton";
            this.anglesendbutton.Size = new System.Drawing.Size(100, 23);
            this.anglesendbutton.TabIndex = 7;
            this.anglesendbutton.Text = "Send Code";
            this.anglesendbutton.UseVisualStyleBackColor = true;
            this.anglesendbutton.Click += new System.EventHandler(this.anglesendbutton_Click);
            // 
            // button59
            // 
            this.button59.Location = new System.Drawing.Point(10, 204);
            this.button59.Name = "button59";
            this.button59.Size = new System.Drawing.Size(100, 23);
            this.button59.TabIndex = 7;
            this.button59.Text = "X16.0";
            this.button59.UseVisualStyleBackColor = true;
            this.button59.Click += new System.EventHandler(this.button59_Click);
            // 
            // button61
            // 
            this.button61.Location = new System.Drawing.Point(10, 232);
            this.button61.Name = "button61";
            this.button61.Size = new System.Drawing.Size(100, 23);
            this.button61.TabIndex = 8;
            this.button61.Text = "X18.0";
            this.button61.UseVisualStyleBackColor = true;
            this.button61.Click += new System.EventHandler(this.button61_Click);
            // 
            // button58
            // 
            this.button58.Location = new System.Drawing.Point(10, 260);
            this.button58.Name = "button58";
            this.button58.Size = new System.Drawing.Size(100, 23);
            this.button58.TabIndex = 9;
            this.button58.Text = "X20.0";
            this.button58.UseVisualStyleBackColor = true;
            this.button58.Click += new System.EventHandler(this.button58_Click);
            // 
            // button39
            // 
            this.button39.Location = new System.Drawing.Point(10, 288);
            this.button39.Name = "button39";
            this.button39.Size = new System.Drawing.Size(100, 23);
            this.button39.TabIndex = 10;
            this.button39.Text = "X24.0";
            this.button39.UseVisualStyleBackColor = true;
            this.button39.Click += new System.EventHandler(this.button39_Click);
            // 
            // button51
            // 
            this.button51.Location = new System.Drawing.Point(125, 8);
            this.button51.Name = "button51";
            this.button51.Size = new System.Drawing.Size(100, 23);
            this.button51.TabIndex = 11;
            this.button51.Text = "X30.0";
            this.button51.UseVisualStyleBackColor = true;
            this.button51.Click += new System.EventHandler(this.button51_Click);
            // 
            // button53
            // 
            this.button53.Location = new System.Drawing.Point(125, 36);
            this.button53.Name = "button53";
            this.button53.Size = new System.Drawing.Size(100, 23);
            this.button53.TabIndex = 12;
            this.button53.Text = "X40.0";
            this.button53.UseVisualStyleBackColor = true;
            this.button53.Click += new System.EventHandler(this.button53_Click);
            // 
            // button80
            // 
            this.button80.Location = new System.Drawing.Point(125, 64);
            this.button80.Name = "button80";
            this.button80.Size = new System.Drawing.Size(100, 23);
            this.button80.TabIndex = 13;
            this.button80.Text = "Z0.0";
            this.button80.UseVisualStyleBackColor = true;
            this.button80.Click += new System.EventHandler(this.button80_Click);
            // 
            // button12
            // 
            this.button12.Location = new System.Drawing.Point(125, 92);
            this.button12.Name = "button12";
            this.button12.Size = new System.Drawing.Size(100, 23);
            this.button12.TabIndex = 14;
            this.button12.Text = "Z0.1";
            this.button12.UseVisualStyleBackColor = true;
            this.button12.Click += new System.EventHandler(this.button12_Click);
            // 
            // button52
            // 
            this.button52.Location = new System.Drawing.Point(125, 120);
            this.button52.Name = "button52";
            this.button52.Size = new System.Drawing.Size(100, 23);
            this.button52.TabIndex = 15;
            this.button52.Text = "Z0.25";
            this.button52.UseVisualStyleBackColor = true;
            this.button52.Click += new System.EventHandler(this.button52_Click);
            // 
            // button62
            // 
            this.button62.Location = new System.Drawing.Point(125, 148);
            this.button62.Name = "button62";
            this.button62.Size = new System.Drawing.Size(100, 23);
            this.button62.TabIndex = 16;
            this.button62.Text = "Z0.5";
            this.button62.UseVisualStyleBackColor = true;
            this.button62.Click += new System.EventHandler(this.button62_Click);
            // 
            // button9
            // 
            this.button9.Location = new System.Drawing.Point(125, 176);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(100, 23);
            this.button9.TabIndex = 17;
            this.button9.Text = "Z1.0";
            this.button9.UseVisualStyleBackColor = true;
            this.button9.Click += new System.EventHandler(this.button9_Click);
            // 
            // button81
            // 
            this.button81.Location = new System.Drawing.Point(125, 204);
            this.button81.Name = "button81";
            this.button81.Size = new System.Drawing.Size(100, 23);
            this.button81.TabIndex = 18;
            this.button81.Text = "Z2.0";
            this.button81.UseVisualStyleBackColor = true;
            this.button81.Click += new System.EventHandler(this.button81_Click);
            // 
            // button44
            // 
            this.button44.Location = new System.Drawing.Point(125, 232);
            this.button44.Name = "button44";
            this.button44.Size = new System.Drawing.Size(100, 23);
            this.button44.TabIndex = 19;
            this.button44.Text = "Z10.0";
            this.button44.UseVisualStyleBackColor = true;
            this.button44.Click += new System.EventHandler(this.button44_Click);
            // 
            // button54
            // 
            this.button54.Location = new System.Drawing.Point(125, 260);
            this.button54.Name = "button54";
            this.button54.Size = new System.Drawing.Size(100, 23);
            this.button54.TabIndex = 20;
            this.button54.Text = "Z20.0";
            this.button54.UseVisualStyleBackColor = true;
            this.button54.Click += new System.EventHandler(this.button54_Click);
            // 
            // XraptextBox
            // 
            this.XraptextBox.Location = new System.Drawing.Point(125, 288);
            this.XraptextBox.Name = "XraptextBox";
            this.XraptextBox.Size = new System.Drawing.Size(100, 20);
            this.XraptextBox.TabIndex = 21;
            // 
            // xrapid
            // 
            this.xrapid.Location = new System.Drawing.Point(240, 8);
            this.xrapid.Name = "xrapid";
            this.xrapid.Size = new System.Drawing.Size(100, 23);
            this.xrapid.TabIndex = 22;
            this.xrapid.Text = "X Rapid";
            this.xrapid.UseVisualStyleBackColor = true;
            this.xrapid.Click += new System.EventHandler(this.xrapid_Click);
            // 
            // YraptextBox
            // 
            this.YraptextBox.Location = new System.Drawing.Point(240, 36);
            this.YraptextBox.Name = "YraptextBox";
            this.YraptextBox.Size = new System.Drawing.Size(100, 20);
            this.YraptextBox.TabIndex = 23;
            // 
            // zrapidbutton
            // 
            this.zrapidbutton.Location = new System.Drawing.Point(240, 64);
            this.zrapidbutton.Name = "zrapidbutton";
            this.zrapidbutton.Size = new System.Drawing.Size(100, 23);
            this.zrapidbutton.TabIndex = 24;
            this.zrapidbutton.Text = "Z Rapid";
            this.zrapidbutton.UseVisualStyleBackColor = true;
            this.zrapidbutton.Click += new System.EventHandler(this.zrapidbutton_Click);
            // 
            // rapmakebutton
            // 
            this.rapmakebutton.Location = new System.Drawing.Point(240, 92);
            this.rapmakebutton.Name = "rapmakebutton";
            this.rapmakebutton.Size = new System.Drawing.Size(100, 23);
            this.rapmakebutton.TabIndex = 25;
            this.rapmakebutton.Text = "Rapid X and Z";
            this.rapmakebutton.UseVisualStyleBackColor = true;
            this.rapmakebutton.Click += new System.EventHandler(this.rapmakebutton_Click);
            // 
            // Xlabel
            // 
            this.Xlabel.AutoSize = true;
            this.Xlabel.Location = new System.Drawing.Point(116, 11);
            this.Xlabel.Name = "Xlabel";
            this.Xlabel.Size = new System.Drawing.Size(111, 13);
            this.Xlabel.TabIndex = 60;
            this.Xlabel.Text = "X position to feed to";
            // 
            // Yfeedlabel
            // 
            this.Yfeedlabel.AutoSize = true;
            this.Yfeedlabel.Location = new System.Drawing.Point(116, 95);
            this.Yfeedlabel.Name = "Yfeedlabel";
            this.Yfeedlabel.Size = new System.Drawing.Size(111, 13);
            this.Yfeedlabel.TabIndex = 61;
            this.Yfeedlabel.Text = "Z position to feed to";
            // 
            // Feedlabel
            // 
            this.Feedlabel.AutoSize = true;
            this.Feedlabel.Location = new System.Drawing.Point(116, 151);
            this.Feedlabel.Name = "Feedlabel";
            this.Feedlabel.Size = new System.Drawing.Size(51, 13);
            this.Feedlabel.TabIndex = 62;
            this.Feedlabel.Text = "Feed rate";
            // 
            // label207
            // 
            this.label207.AutoSize = true;
            this.label207.Location = new System.Drawing.Point(116, 207);
            this.label207.Name = "label207";
            this.label207.Size = new System.Drawing.Size(131, 13);
            this.label207.TabIndex = 63;
            this.label207.Text = "Session file read by Load";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(116, 11);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 13);
            this.label3.TabIndex = 60;
            this.label3.Text = "X start";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(116, 39);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 13);
            this.label4.TabIndex = 61;
            this.label4.Text = "Z start";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(116, 67);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(46, 13);
            this.label5.TabIndex = 62;
            this.label5.Text = "X finish";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(116, 95);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(46, 13);
            this.label6.TabIndex = 63;
            this.label6.Text = "Z finish";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(116, 123);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(36, 13);
            this.label9.TabIndex = 64;
            this.label9.Text = "Radius";
            // 
            // label153
            // 
            this.label153.AutoSize = true;
            this.label153.Location = new System.Drawing.Point(116, 151);
            this.label153.Name = "label153";
            this.label153.Size = new System.Drawing.Size(86, 13);
            this.label153.TabIndex = 65;
            this.label153.Text = "Tool nose radius";
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(116, 179);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(51, 13);
            this.label53.TabIndex = 66;
            this.label53.Text = "Feed rate";
            // 
            // label188
            // 
            this.label188.AutoSize = true;
            this.label188.Location = new System.Drawing.Point(116, 11);
            this.label188.Name = "label188";
            this.label188.Size = new System.Drawing.Size(96, 13);
            this.label188.TabIndex = 60;
            this.label188.Text = "X center of radius";
            // 
            // label189
            // 
            this.label189.AutoSize = true;
            this.label189.Location = new System.Drawing.Point(116, 39);
            this.label189.Name = "label189";
            this.label189.Size = new System.Drawing.Size(96, 13);
            this.label189.TabIndex = 61;
            this.label189.Text = "Z center of radius";
            // 
            // label195
            // 
            this.label195.AutoSize = true;
            this.label195.Location = new System.Drawing.Point(116, 67);
            this.label195.Name = "label195";
            this.label195.Size = new System.Drawing.Size(36, 13);
            this.label195.TabIndex = 62;
            this.label195.Text = "Radius";
            // 
            // label191
            // 
            this.label191.AutoSize = true;
            this.label191.Location = new System.Drawing.Point(116, 95);
            this.label191.Name = "label191";
            this.label191.Size = new System.Drawing.Size(86, 13);
            this.label191.TabIndex = 63;
            this.label191.Text = "Tool nose radius";
            // 
            // label192
            // 
            this.label192.AutoSize = true;
            this.label192.Location = new System.Drawing.Point(116, 123);
            this.label192.Name = "label192";
            this.label192.Size = new System.Drawing.Size(51, 13);
            this.label192.TabIndex = 64;
            this.label192.Text = "Feed rate";
            // 
            // label170
            // 
            this.label170.AutoSize = true;
            this.label170.Location = new System.Drawing.Point(116, 11);
            this.label170.Name = "label170";
            this.label170.Size = new System.Drawing.Size(141, 13);
            this.label170.TabIndex = 60;
            this.label170.Text = "Drill description (comment)";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(116, 39);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(101, 13);
            this.label11.TabIndex = 61;
            this.label11.Text = "Z depth to drill to";
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.Location = new System.Drawing.Point(116, 67);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(61, 13);
            this.label75.TabIndex = 62;
            this.label75.Text = "Peck amount";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(116, 95);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(51, 13);
            this.label12.TabIndex = 63;
            this.label12.Text = "Feed rate";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(116, 207);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(106, 13);
            this.label8.TabIndex = 60;
            this.label8.Text = "Feed rate for Feed F";
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(311, 148);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(66, 13);
            this.label52.TabIndex = 60;
            this.label52.Text = "Start Number";
            // 
            // label83
            // 
            this.label83.AutoSize = true;
            this.label83.Location = new System.Drawing.Point(287, 174);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(86, 13);
            this.label83.TabIndex = 61;
            this.label83.Text = "Increment Amount";
            // 
            // label101
            // 
            this.label101.AutoSize = true;
            this.label101.Location = new System.Drawing.Point(3, 23);
            this.label101.Name = "label101";
            this.label101.Size = new System.Drawing.Size(111, 13);
            this.label101.TabIndex = 60;
            this.label101.Text = "Operation Description";
            // 
            // label110
            // 
            this.label110.AutoSize = true;
            this.label110.Location = new System.Drawing.Point(179, 23);
            this.label110.Name = "label110";
            this.label110.Size = new System.Drawing.Size(36, 13);
            this.label110.TabIndex = 61;
            this.label110.Text = "Tool #";
            // 
            // label111
            // 
            this.label111.AutoSize = true;
            this.label111.Location = new System.Drawing.Point(290, 23);
            this.label111.Name = "label111";
            this.label111.Size = new System.Drawing.Size(86, 13);
            this.label111.TabIndex = 62;
            this.label111.Text = "Tool Description";
            // 
            // label112
            // 
            this.label112.AutoSize = true;
            this.label112.Location = new System.Drawing.Point(377, 26);
            this.label112.Name = "label112";
            this.label112.Size = new System.Drawing.Size(111, 13);
            this.label112.TabIndex = 63;
            this.label112.Text = "Machining Description";
            // 
            // label102
            // 
            this.label102.AutoSize = true;
            this.label102.Location = new System.Drawing.Point(12, 66);
            this.label102.Name = "label102";
            this.label102.Size = new System.Drawing.Size(46, 13);
            this.label102.TabIndex = 64;
            this.label102.Text = "Customer";
            // 
            // label103
            // 
            this.label103.AutoSize = true;
            this.label103.Location = new System.Drawing.Point(13, 101);
            this.label103.Name = "label103";
            this.label103.Size = new System.Drawing.Size(36, 13);
            this.label103.TabIndex = 65;
            this.label103.Text = "Tape #";
            // 
            // label104
            // 
            this.label104.AutoSize = true;
            this.label104.Location = new System.Drawing.Point(-1, 134);
            this.label104.Name = "label104";
            this.label104.Size = new System.Drawing.Size(61, 13);
            this.label104.TabIndex = 66;
            this.label104.Text = "Part number";
            // 
            // label105
            // 
            this.label105.AutoSize = true;
            this.label105.Location = new System.Drawing.Point(7, 168);
            this.label105.Name = "label105";
            this.label105.Size = new System.Drawing.Size(46, 13);
            this.label105.TabIndex = 67;
            this.label105.Text = "Revision";
            // 
            // label106
            // 
            this.label106.AutoSize = true;
            this.label106.Location = new System.Drawing.Point(25, 196);
            this.label106.Name = "label106";
            this.label106.Size = new System.Drawing.Size(26, 13);
            this.label106.TabIndex = 68;
            this.label106.Text = "Date";
            // 
            // label107
            // 
            this.label107.AutoSize = true;
            this.label107.Location = new System.Drawing.Point(-1, 224);
            this.label107.Name = "label107";
            this.label107.Size = new System.Drawing.Size(61, 13);
            this.label107.TabIndex = 69;
            this.label107.Text = "Description";
            // 
            // label108
            // 
            this.label108.AutoSize = true;
            this.label108.Location = new System.Drawing.Point(7, 255);
            this.label108.Name = "label108";
            this.label108.Size = new System.Drawing.Size(41, 13);
            this.label108.TabIndex = 70;
            this.label108.Text = "Machine";
            // 
            // label109
            // 
            this.label109.AutoSize = true;
            this.label109.Location = new System.Drawing.Point(3, 284);
            this.label109.Name = "label109";
            this.label109.Size = new System.Drawing.Size(56, 13);
            this.label109.TabIndex = 71;
            this.label109.Text = "Operation#";
            // 
            // label161
            // 
            this.label161.AutoSize = true;
            this.label161.Location = new System.Drawing.Point(116, 11);
            this.label161.Name = "label161";
            this.label161.Size = new System.Drawing.Size(121, 13);
            this.label161.TabIndex = 60;
            this.label161.Text = "X start (face diameter)";
            // 
            // label159
            // 
            this.label159.AutoSize = true;
            this.label159.Location = new System.Drawing.Point(116, 39);
            this.label159.Name = "label159";
            this.label159.Size = new System.Drawing.Size(41, 13);
            this.label159.TabIndex = 61;
            this.label159.Text = "Z start";
            // 
            // label156
            // 
            this.label156.AutoSize = true;
            this.label156.Location = new System.Drawing.Point(116, 67);
            this.label156.Name = "label156";
            this.label156.Size = new System.Drawing.Size(31, 13);
            this.label156.TabIndex = 62;
            this.label156.Text = "X end";
            // 
            // label155
            // 
            this.label155.AutoSize = true;
            this.label155.Location = new System.Drawing.Point(116, 95);
            this.label155.Name = "label155";
            this.label155.Size = new System.Drawing.Size(86, 13);
            this.label155.TabIndex = 63;
            this.label155.Text = "Length toward -Z";
            // 
            // label154
            // 
            this.label154.AutoSize = true;
            this.label154.Location = new System.Drawing.Point(116, 123);
            this.label154.Name = "label154";
            this.label154.Size = new System.Drawing.Size(31, 13);
            this.label154.TabIndex = 64;
            this.label154.Text = "Angle";
            // 
            // label160
            // 
            this.label160.AutoSize = true;
            this.label160.Location = new System.Drawing.Point(116, 151);
            this.label160.Name = "label160";
            this.label160.Size = new System.Drawing.Size(86, 13);
            this.label160.TabIndex = 65;
            this.label160.Text = "Tool nose radius";
            // 
            // label162
            // 
            this.label162.AutoSize = true;
            this.label162.Location = new System.Drawing.Point(116, 179);
            this.label162.Name = "label162";
            this.label162.Size = new System.Drawing.Size(51, 13);
            this.label162.TabIndex = 66;
            this.label162.Text = "Feed rate";
            // 
            // Xraplabel
            // 
            this.Xraplabel.AutoSize = true;
            this.Xraplabel.Location = new System.Drawing.Point(231, 291);
            this.Xraplabel.Name = "Xraplabel";
            this.Xraplabel.Size = new System.Drawing.Size(116, 13);
            this.Xraplabel.TabIndex = 60;
            this.Xraplabel.Text = "X position to rapid to";
            // 
            // Yraplabel
            // 
            this.Yraplabel.AutoSize = true;
            this.Yraplabel.Location = new System.Drawing.Point(346, 39);
            this.Yraplabel.Name = "Yraplabel";
            this.Yraplabel.Size = new System.Drawing.Size(116, 13);
            this.Yraplabel.TabIndex = 61;
            this.Yraplabel.Text = "Z position to rapid to";
            // 
            // sessionlabel
            // 
            this.sessionlabel.AutoSize = true;
            this.sessionlabel.Location = new System.Drawing.Point(322, 7);
            this.sessionlabel.Name = "sessionlabel";
            this.sessionlabel.Size = new System.Drawing.Size(41, 13);
            this.sessionlabel.TabIndex = 60;
            this.sessionlabel.Text = "Session";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(27, 53);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(76, 13);
            this.label33.TabIndex = 61;
            this.label33.Text = "Program Number";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(10, 93);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(111, 13);
            this.label14.TabIndex = 62;
            this.label14.Text = "Operation Description";
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(6, 116);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(261, 13);
            this.label67.TabIndex = 63;
            this.label67.Text = "Choose a processor file, then press Load Processor.";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(116, 11);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(61, 13);
            this.label22.TabIndex = 60;
            this.label22.Text = "Tool number";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(116, 39);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(86, 13);
            this.label50.TabIndex = 61;
            this.label50.Text = "Tool description";
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.Location = new System.Drawing.Point(116, 67);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(111, 13);
            this.label81.TabIndex = 62;
            this.label81.Text = "Machining description";
            // 
            // label120
            // 
            this.label120.AutoSize = true;
            this.label120.Location = new System.Drawing.Point(116, 95);
            this.label120.Name = "label120";
            this.label120.Size = new System.Drawing.Size(91, 13);
            this.label120.TabIndex = 63;
            this.label120.Text = "Spindle speed (S)";
            // 
            // label121
            // 
            this.label121.AutoSize = true;
            this.label121.Location = new System.Drawing.Point(116, 123);
            this.label121.Name = "label121";
            this.label121.Size = new System.Drawing.Size(136, 13);
            this.label121.TabIndex = 64;
            this.label121.Text = "Text after the tool number";
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(116, 39);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(141, 13);
            this.label62.TabIndex = 60;
            this.label62.Text = "Values read by Make Program";
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(116, 67);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(131, 13);
            this.label63.TabIndex = 61;
            this.label63.Text = "Line read by Make Program";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(116, 179);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(106, 13);
            this.label37.TabIndex = 60;
            this.label37.Text = "Text added after M03";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(116, 95);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(51, 13);
            this.label23.TabIndex = 60;
            this.label23.Text = "Comment 1";
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(116, 67);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(51, 13);
            this.label60.TabIndex = 61;
            this.label60.Text = "Comment 2";
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(116, 11);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(31, 13);
            this.label64.TabIndex = 60;
            this.label64.Text = "Angle";
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(116, 39);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(51, 13);
            this.label51.TabIndex = 61;
            this.label51.Text = "Ball size";
            // 
            // label96
            // 
            this.label96.AutoSize = true;
            this.label96.Location = new System.Drawing.Point(116, 67);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(56, 13);
            this.label96.TabIndex = 62;
            this.label96.Text = "Print size";
            // 
            // label137
            // 
            this.label137.AutoSize = true;
            this.label137.Location = new System.Drawing.Point(116, 123);
            this.label137.Name = "label137";
            this.label137.Size = new System.Drawing.Size(136, 13);
            this.label137.TabIndex = 63;
            this.label137.Text = "Inputs (sent as a comment)";
            // 
            // label138
            // 
            this.label138.AutoSize = true;
            this.label138.Location = new System.Drawing.Point(116, 151);
            this.label138.Name = "label138";
            this.label138.Size = new System.Drawing.Size(106, 13);
            this.label138.TabIndex = 64;
            this.label138.Text = "MOB dimension (sent)";
            // 
            // printDocument1
            // 
            this.printDocument1.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.OnBeginPrint);
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.OnPrintPage);
            // 
            // PrintPreviewDialog1
            // 
            this.PrintPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
            this.PrintPreviewDialog1.Document = this.printDocument1;
            this.PrintPreviewDialog1.Name = "PrintPreviewDialog1";
            // 
            // pageSetupDialog1
            // 
            this.pageSetupDialog1.Document = this.printDocument1;
            // 
            // printDialog1
            // 
            this.printDialog1.Document = this.printDocument1;
            // 
            // latheprocesser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1340, 704);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.Tab2);
            this.Controls.Add(this.richTextBox1);
            this.Controls.Add(this.textBox6);
            this.Controls.Add(this.menuStrip);
            this.MainMenuStrip = this.menuStrip;
            this.Name = "latheprocesser";
            this.Text = "CNC Code Shooter Lathe Processor";
            this.Load += new System.EventHandler(this.latheprocesser_Load);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.lineartabPage.ResumeLayout(false);
            this.lineartabPage.PerformLayout();
            this.CirclePage.ResumeLayout(false);
            this.CirclePage.PerformLayout();
            this.tabControl2.ResumeLayout(false);
            this.tabPage17.ResumeLayout(false);
            this.tabPage17.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabPage18.ResumeLayout(false);
            this.tabPage18.PerformLayout();
            this.groupBox26.ResumeLayout(false);
            this.groupBox26.PerformLayout();
            this.groupBox27.ResumeLayout(false);
            this.groupBox27.PerformLayout();
            this.Bultcircletab.ResumeLayout(false);
            this.Bultcircletab.PerformLayout();
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            this.tabPage8.ResumeLayout(false);
            this.tabPage8.PerformLayout();
            this.tabPage14.ResumeLayout(false);
            this.tabPage14.PerformLayout();
            this.Tab2.ResumeLayout(false);
            this.StartTab.ResumeLayout(false);
            this.StartTab.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.tabPage7.ResumeLayout(false);
            this.tabPage7.PerformLayout();
            this.tabPage12.ResumeLayout(false);
            this.tabPage12.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.tabPage15.ResumeLayout(false);
            this.tabPage15.PerformLayout();
            this.rapidtabPage.ResumeLayout(false);
            this.rapidtabPage.PerformLayout();
            this.groupBox18.ResumeLayout(false);
            this.groupBox18.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private double zfeed;
        private string hasW;
        private string peck;
        private string holestring;
        private string tooln;
        private Form1 uxForm1;
        private int holes;
        private double pck;
        public string program2path;
        private double zdep;
        private string gcodes;
        private double toolpathradius;
        private string circletext;
        private double circlediam;
        private double feed2;
        private double startangle2;
        private double xcenter2;
        private double ycenter2;
        private double partradius;
        private double feedrate;
        private string inorout;
        private string _engraveit;
        private string Description;
        private string axismove;
        public string refontsize;
        public string relinewidth;
        public string redrawfont;
        public string redrawcolor;
        public string redrawfontcolor;
        public string dlinecolor;
        public string linecolor;
        public string linecolor2;
        public string textcolor;
        private string[] lines;
        private string xy;
        public float holesize;
        private float diam;
        private float Zdepth;
        public float endZ;
        public float widthx;
        public float widthy;
        public float sz;
        public float zoomradius;
        public float zoomwidth;
        public float zoomheight;
        public float width;
        public float height;
        public float negx;
        public float endx;
        public float endy;
        public float endnegx;
        public float incrementx;
        public float incrementy;
        public float od1;
        public float od2;
        public float startZ;
        public float startx;
        public float starty;
        public float startz;
        public float endz;
        public string path;
        private string textprog;
        public string testpath;
        public float y;
        public float w;
        public float ez;
        public float ex;
        public float negex;
        public float startangle;
        public float sweepangle;
        public float radius;
        public float xcenter;
        public float ycenter;
        public float zcenter;
        public float x;
        private Handshake handshake;
        private int linesPrinted;
        private string[] linesp;

        private MenuStrip menuStrip;
        private ToolStripMenuItem fileMenu;
        private ToolStripMenuItem newToolStripMenuItem;
        private ToolStripMenuItem openToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem saveToolStripMenuItem;
        private ToolStripMenuItem saveAsToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem printToolStripMenuItem;
        private ToolStripMenuItem printSetupToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripMenuItem printPreviewToolStripMenuItem;
        private ToolStripMenuItem exitToolStripMenuItem;
        private ToolStripMenuItem sendProgramToolStripMenuItem;
        private ToolStripMenuItem editMenu;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripMenuItem cutToolStripMenuItem;
        private ToolStripMenuItem copyToolStripMenuItem;
        private ToolStripMenuItem pasteToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripMenuItem selectAllToolStripMenuItem;
        private ToolStripMenuItem undoToolStripMenuItem;
        private ToolStripMenuItem runLathePathToolStripMenuItem;
        private ToolStripMenuItem helpMenu;
        private ToolStripMenuItem contentsToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripMenuItem aboutToolStripMenuItem;
        private TabControl tabControl1;
        private TabPage lineartabPage;
        private Label label208;
        private Label label207;
        private RichTextBox richTextBox2;
        private Button xfeed;
        private Label label68;
        private Label label90;
        private TextBox feedtextBox;
        private TextBox YfeedtextBox;
        private TextBox XfeedtextBox;
        private Label Feedlabel;
        private Label Yfeedlabel;
        private Label Xlabel;
        private Button feedmakebutton;
        private TabPage CirclePage;
        private TabControl tabControl2;
        private TabPage tabPage17;
        private Button radiushelpbutton;
        private GroupBox groupBox16;
        private RadioButton zfinishlargerradioButton;
        private RadioButton zstartlargerradioButton;
        private Label label167;
        private Label label72;
        private Button CircleSendbutton;
        private TextBox XFinishBox;
        private GroupBox groupBox4;
        private RadioButton xfinishlargerradioButton;
        private RadioButton xstartlargerradioButton;
        private TextBox ZFinishBox;
        private GroupBox groupBox3;
        private RadioButton knownxfinishradioButton;
        private RadioButton knownxstartradioButton;
        private TextBox ZStartBox;
        private Label label165;
        private Label label3;
        private Label label4;
        private GroupBox groupBox12;
        private RadioButton insideradiusradioButton;
        private RadioButton outsideradiusradioButton;
        private Label label5;
        private Label label153;
        private Label label6;
        private TextBox radiustoolnoseradiustextBox;
        private TextBox FeedRateCircletextBox;
        private TextBox RadiusOfCircleBox;
        private Label label53;
        private Label label9;
        private TextBox XStartBox;
        private GroupBox groupBox1;
        private RadioButton G03radioButton;
        private RadioButton G02radioButton;
        private TabPage tabPage18;
        private GroupBox groupBox25;
        private RadioButton centerofradiusradioButton;
        private RadioButton intersectangleradioButton;
        private Label label214;
        private Label label190;
        private TextBox zcentertextBox;
        private Button radiushelpbutton2;
        private GroupBox groupBox23;
        private RadioButton zfinishlargerradioButton2;
        private RadioButton zstartlargerradioButton2;
        private Label label186;
        private Label label187;
        private Button radiussendbutton2;
        private TextBox transitiontextBox;
        private GroupBox groupBox24;
        private RadioButton xfinishlargerradioButton2;
        private RadioButton xstartlargerradioButton2;
        private TextBox ZStartBox2;
        private Label label188;
        private Label label189;
        private GroupBox groupBox26;
        private RadioButton insideradiusradioButton2;
        private RadioButton outsideradiusradioButton2;
        private Label label191;
        private Label label192;
        private Label label193;
        private TextBox radiustoolnoseradiustextBox2;
        private TextBox FeedRateCircletextBox2;
        private TextBox RadiusOfCircleBox2;
        private Label label195;
        private Label label196;
        private TextBox XStartBox2;
        private GroupBox groupBox27;
        private RadioButton G03radioButton2;
        private RadioButton G02radioButton2;
        private TabPage Bultcircletab;
        private Label label199;
        private Label label198;
        private Label label197;
        private Label label170;
        private TextBox g74diametertextBox;
        private Label label2;
        private Label label1;
        private TextBox pecktextBox2;
        private Label label75;
        private TextBox drillfeedrate;
        private TextBox Zdrilldepth;
        private Label label12;
        private Label label11;
        private Button button8;
        private TabPage tabPage6;
        private Label label49;
        private Button button36;
        private Button button35;
        private Label label42;
        private Button button34;
        private Label label41;
        private Button button27;
        private Button button26;
        private Label label39;
        private Label label38;
        private Button button24;
        private Button button23;
        private TabPage tabPage8;
        private Label label174;
        private Button button74;
        private Button button73;
        private Button button72;
        private Button button71;
        private Button button70;
        private Button button69;
        private Button button68;
        private Button button67;
        private Button button66;
        private Button button65;
        private Button button64;
        private Button button63;
        private Button button43;
        private Button button41;
        private Label label88;
        private Label label87;
        private Label label86;
        private Label label84;
        private Button button49;
        private Label label83;
        private TextBox incrementtextBox;
        private Button button48;
        private Button button45;
        private Button spacesbutton;
        private Label label69;
        private Label label52;
        public TextBox NtextBox;
        private TabPage tabPage2;
        private Label label172;
        private Label label77;
        private Label label157;
        private TextBox g76xstarttextBox;
        private TextBox g76zstarttextBox;
        private Label label124;
        private Label label85;
        private Button button42;
        private Label label7;
        private Label label79;
        private Label label61;
        private Label label78;
        private TextBox leadintextBox;
        private Label label74;
        private TextBox majortextBox;
        private Label label57;
        private TextBox textBox4;
        private Label label55;
        private Label label32;
        private Label label31;
        private TextBox depthtextBox;
        private GroupBox groupBox2;
        private RadioButton taperedradioButton;
        private RadioButton straightradioButton;
        private TextBox tapertextBox;
        private Label label71;
        private Label label73;
        private Button button6;
        private Label label20;
        private TextBox ZlocaletextBox;
        private TextBox pitchtextBox;
        private Label label15;
        private TabPage tabPage13;
        private TextBox g92xstarttextBox;
        private Label label171;
        private Button g92helpbutton;
        private GroupBox groupBox17;
        private RadioButton idthreadradioButton;
        private RadioButton odthreadradioButton;
        private GroupBox groupBox5;
        private Label label115;
        private RadioButton g92taperradioButton;
        private RadioButton g92straightradioButton;
        private TextBox g92tapertextBox;
        private Label label118;
        private TextBox differancetextBox;
        private Label label117;
        private Button button38;
        private Label label116;
        private TextBox zstoptextBox;
        private Label label114;
        private Label label113;
        private TextBox zstarttextBox;
        private Label pitchlabel;
        private Label label100;
        private Label label99;
        private TextBox tpitextBox;
        private TextBox mincuttextBox;
        private TextBox maxcuttextBox;
        private TextBox minordiamtextBox;
        private TextBox majorodtextBox;
        private Label label98;
        private Label label97;
        private Button Preview;
        private TabPage tabPage14;
        private Button tool12sendbutton;
        private Button tool11sendbutton;
        private Button tool10sendbutton;
        private Button tool9sendbutton;
        private Button tool8sendbutton;
        private Button tool7sendbutton;
        private Button tool6sendbutton;
        private Button tool5sendbutton;
        private Button tool4sendbutton;
        private Button tool3sendbutton;
        private Button tool2sendbutton;
        private Button tool1sendbutton;
        private Button nowbutton;
        private TextBox mdes12textBox;
        private TextBox tdes12textBox;
        private TextBox mdes11textBox;
        private TextBox tdes11textBox;
        private TextBox mdes10textBox;
        private TextBox tdes10textBox;
        private TextBox mdes9textBox;
        private TextBox tdes9textBox;
        private TextBox mdes8textBox;
        private TextBox tdes8textBox;
        private TextBox mdes7textBox;
        private TextBox mdes6textBox;
        private TextBox mdes5textBox;
        private TextBox tdes7textBox;
        private TextBox tool12textBox;
        private TextBox tool11textBox;
        private TextBox tool10textBox;
        private TextBox tool9textBox;
        private TextBox tool8textBox;
        private TextBox tool7textBox;
        private TextBox tdes6textBox;
        private TextBox tdes5textBox;
        private TextBox tool6textBox;
        private TextBox tool5textBox;
        private TextBox mdes4textBox;
        private TextBox tdes4textBox;
        private TextBox mdes3textBox;
        private TextBox tdes3textBox;
        private TextBox tool4textBox;
        private TextBox tool3textBox;
        private TextBox mdes2textBox;
        private TextBox mdes1textBox;
        private TextBox tdes2textBox;
        private TextBox tdes1textBox;
        private TextBox tool2textBox;
        private TextBox tool1textBox;
        private Label label112;
        private Label label111;
        private Label label110;
        private TextBox opdesriptiontextBox;
        private TextBox operationtextBox;
        private TextBox machinetextBox;
        private TextBox descriptiontextBox;
        private Label label109;
        private Label label108;
        private Label label107;
        private TextBox datetextBox;
        private TextBox revisiontextBox;
        private TextBox parttextBox;
        private TextBox tapetextBox;
        private TextBox customertextBox;
        private Label label106;
        private Label label105;
        private Label label104;
        private Label label103;
        private Label label102;
        private Label label101;
        private Button setupsendbutton;
        private TabPage tabPage9;
        private Label label173;
        private Label label130;
        private Label facelabel;
        private TextBox facefeedratetextBox;
        private Label label129;
        private TextBox faceutextBox;
        private Label label128;
        private Button FaceG70button;
        private TextBox facewtextBox;
        private Label label127;
        private TextBox faceretracttextBox;
        private TextBox facedepthtextBox;
        private Label label29;
        private Label label28;
        private TextBox facexfinishtextBox;
        private TextBox facexstarttextBox;
        private TextBox facezfinishtextBox;
        private TextBox facezstarttextBox;
        private Label label27;
        private Label label25;
        private Label label19;
        private Label label18;
        private Button G72onelinebutton;
        private Button button11;
        private Button G72twolinebutton;
        private TabPage tabPage16;
        private TextBox rapidtotextBox;
        private Label label164;
        private Label label163;
        private TextBox groove13textBox;
        private TextBox groove12textBox;
        private TextBox groove11textBox;
        private TextBox groove10textBox;
        private TextBox groove9textBox;
        private TextBox groove8textBox;
        private TextBox groove7textBox;
        private TextBox groove6textBox;
        private TextBox groove5textBox;
        private TextBox groove4textBox;
        private TextBox groove3textBox;
        private TextBox groove2textBox;
        private Button groovesendbutton;
        private TextBox groovepreviewtextBox;
        private Label label152;
        private Label label151;
        private TextBox groovefeedtextBox;
        private Label label150;
        private Label label149;
        private Label label148;
        private Label label147;
        private Label label146;
        private Label label145;
        private Label label144;
        private Label label143;
        private Label label142;
        private TextBox zlocationtextBox;
        private TextBox clearparttextBox;
        private TextBox toolradiustextBox;
        private TextBox groovediametertextBox;
        private TextBox partdiametertextBox;
        private TextBox bottomradiustextBox;
        private TextBox topradiustextBox;
        private TextBox edgetofacetextBox;
        private TextBox toolwidthtextBox;
        private TextBox groovewidthtextBox;
        private Button groovepreviewbutton;
        private ToolStripMenuItem closeLatheToolStripMenuItem;
        private TabControl Tab2;
        private TabPage StartTab;
        private Label sessionlabel;
        private TextBox homevaluestextBox;
        private Button savesessionbutton;
        private Button loadsessionbutton;
        private Label label14;
        private Label label80;
        private Label zhomelabel;
        private Label xhomelabel;
        private TextBox ZtextBox;
        private TextBox XtextBox;
        private Label label67;
        private TextBox codetextBox;
        private ComboBox filenamecomboBox;
        private TextBox psrtextBox;
        private Button button46;
        private TextBox startdescritiontextBox;
        private Label label33;
        private TextBox programnumbertextBox;
        private Button button19;
        private TabPage tabPage3;
        private Button button13;
        private GroupBox groupBox9;
        private RadioButton startM38radioButton;
        private RadioButton startM39radioButton;
        private RadioButton startM40radioButton;
        private RadioButton startM41radioButton;
        private RadioButton startM42radioButton;
        private GroupBox groupBox8;
        private RadioButton existingradioButton;
        private RadioButton T1212radioButton;
        private RadioButton T1111radioButton;
        private RadioButton T1010radioButton;
        private RadioButton T0909radioButton;
        private RadioButton T0808radioButton;
        private RadioButton T0707radioButton;
        private RadioButton T0606radioButton;
        private RadioButton T0505radioButton;
        private RadioButton T0404radioButton;
        private RadioButton T0303radioButton;
        private RadioButton T0202radioButton;
        private RadioButton T0101radioButton;
        private Label label93;
        private TextBox SStextBox;
        private GroupBox groupBox7;
        private RadioButton G96radioButton;
        private RadioButton G97radioButton;
        private GroupBox groupBox6;
        private RadioButton spindlereverseradioButton;
        private RadioButton spindleforwardradioButton;
        private TextBox morecommentstextBox;
        private Label label81;
        private TextBox startspindletextBox;
        private Label label123;
        private Label label122;
        private Label label121;
        private Label label120;
        private TextBox clampspindletextBox;
        private TextBox startm05textBox;
        private TextBox TooldesciptiontextBox;
        private Label label50;
        private Button button14;
        private TextBox toolnumbertextBox;
        private Label label22;
        private TabPage tabPage4;
        private Label label203;
        private Label label202;
        private GroupBox groupBox29;
        private RadioButton homem05radioButton;
        private RadioButton homenom05radioButton;
        private Label stopspindlelabel;
        private Label label201;
        private TextBox homem05textBox;
        private Label label200;
        private GroupBox groupBox28;
        private RadioButton M00radioButton;
        private RadioButton M01radioButton;
        private TextBox m01orm00textBox;
        private GroupBox groupBox11;
        private RadioButton dontcancelradioButton;
        private RadioButton cancelradioButton;
        private Label label17;
        private TextBox canceltextBox;
        private Label label16;
        private Label label54;
        private Button button16;
        private TextBox HometextBox;
        private TabPage tabPage1;
        private Label label206;
        private Label label205;
        private Label label204;
        private Button button40;
        private Label label91;
        private Button button50;
        private Label label63;
        private Label label62;
        private TextBox textBox3;
        private TextBox textBox20;
        private Label label26;
        private Button button18;
        private TabPage tabPage5;
        private Label label47;
        private TextBox M99textBox;
        private Button button37;
        private Label label46;
        private Label label44;
        private TextBox M98textBox;
        private Button button33;
        private TextBox M05textBox;
        private Button button32;
        private Button button31;
        private Button button29;
        private Button button22;
        private Label label37;
        private TextBox M03textBox;
        private TextBox M01textBox;
        private TextBox M00textBox;
        private Label label36;
        private Label label35;
        private Button button21;
        private Button button17;
        private TabPage tabPage7;
        private Label label158;
        private TextBox customtextBox3;
        private TextBox customtextBox2;
        private Button button84;
        private Button button83;
        private Button button82;
        private TextBox customtextBox1;
        private Button comment2button;
        private Button comment1button;
        private Label label60;
        private TextBox comment2textBox;
        private Label label23;
        private TextBox comment1textBox;
        private TabPage tabPage10;
        private Label label211;
        private Button button56;
        private Panel panel1;
        private Label label139;
        private TextBox textBox16;
        private TextBox turn11textBox;
        private TextBox turn10textBox;
        private TextBox turn9textBox;
        private TextBox turn8textBox;
        private TextBox turn7textBox;
        private TextBox turn6textBox;
        private TextBox turn5textBox;
        private TextBox turn4textBox;
        private TextBox turn3textBox;
        private TextBox turn2textBox;
        private TextBox turn1textBox;
        private Button turnresetbutton;
        private TextBox turnpreviewtextBox;
        private Button turnsendbutton;
        private Label turnlabel;
        private Label label136;
        private Label label135;
        private Label label134;
        private TextBox turnfeedratetextBox;
        private TextBox turnstockztextBox;
        private TextBox turnstockxtextBox;
        private TextBox turnretracttextBox;
        private Label label66;
        private Button turnpreviewbutton;
        private Button turnG70button;
        private Button turnonelineG71button;
        private Button turntwolineg71button;
        private TextBox turndepthtextBox;
        private TextBox turnstartztextBox;
        private TextBox turnstartxtextBox;
        private Label label65;
        private Label label56;
        private Label label30;
        private TabPage tabPage11;
        private Label label210;
        private Button borehelpbutton;
        private Panel panel2;
        private Label label140;
        private TextBox bore11textBox;
        private TextBox bore10textBox;
        private TextBox bore9textBox;
        private TextBox bore8textBox;
        private TextBox bore7textBox;
        private TextBox bore6textBox;
        private TextBox bore5textBox;
        private TextBox bore4textBox;
        private TextBox bore3textBox;
        private TextBox bore2textBox;
        private TextBox bore1textBox;
        private Button resetborebutton;
        private Label borelabel;
        private Button boresendbutton;
        private TextBox borepreviewtextBox;
        private Label label133;
        private TextBox borefeedratetextBox;
        private Label label132;
        private Label label131;
        private TextBox borestockxtextBox;
        private TextBox borestockztextBox;
        private TextBox boreretracttextBox;
        private TextBox boredepthtextBox;
        private TextBox borexstarttextBox;
        private TextBox borezstarttextBox;
        private Label label126;
        private Label label125;
        private Label label95;
        private Label label70;
        private Button borepreviewbutton;
        private Button boreG70button;
        private Button boreG71onelinebutton;
        private Button boreG71twolinebutton;
        private TabPage tabPage12;
        private Label label168;
        private Label label119;
        private Label label141;
        private Label label138;
        private Label label137;
        private Label label96;
        private Button mobsendbutton;
        private TextBox mobdimensionstextBox;
        private GroupBox groupBox10;
        private RadioButton mobidradioButton;
        private RadioButton mobodradioButton;
        private Label label64;
        private Label label51;
        private Button mobsolvebutton;
        private TextBox mobparttextBox;
        private TextBox mobballtextBox;
        private TextBox mobangletextBox;
        private TabPage tabPage15;
        private Label label94;
        private GroupBox groupBox15;
        private RadioButton zplusradioButton;
        private RadioButton zminusradioButton;
        private Button anglesendbutton;
        private GroupBox groupBox14;
        private RadioButton xminusradioButton;
        private RadioButton xplusradioButton;
        private Label label162;
        private GroupBox groupBox13;
        private RadioButton angleendxradioButton;
        private RadioButton anglediameterradioButton;
        private RadioButton chamferradioButton;
        private Label label161;
        private TextBox facediametertextBox;
        private Label label160;
        private TextBox angletoolradiustextBox;
        private TextBox anglefeedtextBox;
        private TextBox anglelengthtextBox;
        private TextBox angleendxtextBox;
        private TextBox anglestartztextBox;
        private TextBox angleangletextBox;
        private Label label159;
        private Label label156;
        private Label label155;
        private Label label154;
        private TextBox textBox1;
        private System.Windows.Forms.TextBox richTextBox1;
        private System.Windows.Forms.TextBox textBox6;
        private System.Windows.Forms.TextBox textBox7;
        private System.Windows.Forms.TextBox currentlinetextBox;
        private System.Windows.Forms.Button makeprogrambutton;
        private System.Windows.Forms.TabPage rapidtabPage;
        private System.Windows.Forms.Button button81;
        private System.Windows.Forms.Button button80;
        private System.Windows.Forms.Button button79;
        private System.Windows.Forms.Button button78;
        private System.Windows.Forms.Button button62;
        private System.Windows.Forms.Button button61;
        private System.Windows.Forms.Button button60;
        private System.Windows.Forms.Button button59;
        private System.Windows.Forms.Button button58;
        private System.Windows.Forms.Button button57;
        private System.Windows.Forms.Button button55;
        private System.Windows.Forms.Button button54;
        private System.Windows.Forms.Button button53;
        private System.Windows.Forms.Button button52;
        private System.Windows.Forms.Button button51;
        private System.Windows.Forms.Button button44;
        private System.Windows.Forms.Button button39;
        private System.Windows.Forms.Button button20;
        private System.Windows.Forms.Button button12;
        private System.Windows.Forms.Button button9;
        private System.Windows.Forms.Button xrapid;
        private System.Windows.Forms.Button zrapidbutton;
        private System.Windows.Forms.Label label92;
        private System.Windows.Forms.Label label89;
        private System.Windows.Forms.TextBox YraptextBox;
        private System.Windows.Forms.TextBox XraptextBox;
        private System.Windows.Forms.Label Yraplabel;
        private System.Windows.Forms.Label Xraplabel;
        private System.Windows.Forms.Button rapmakebutton;
        private System.Windows.Forms.Button feedzbutton;
        private System.Windows.Forms.TextBox ftextBox;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label toollistlabel;
        private System.Windows.Forms.TextBox m00textBox1;
        private System.Windows.Forms.GroupBox groupBox18;
        private System.Windows.Forms.RadioButton stopradioButton;
        private System.Windows.Forms.RadioButton optionalstopradioButton;
        private System.Windows.Forms.RadioButton nonestopradioButton;
        private System.Windows.Forms.ToolStripMenuItem calculatorToolStripMenuItem;
        private System.Windows.Forms.PrintPreviewDialog PrintPreviewDialog1;
        private System.Windows.Forms.PageSetupDialog pageSetupDialog1;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.Button button104;
        private System.Windows.Forms.Button button105;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem alarmCodesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem onlineHelpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
    }
}
