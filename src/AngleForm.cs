/*
 * Declares the state kept by a serializable Windows Forms window. It holds two integer constants,
 * many numeric and string working fields, and references to its menus, tab pages, buttons, text
 * boxes, combo boxes, radio buttons, print dialogs, a tooltip and a timer. The numeric fields mix
 * double and float, and many values are held as strings, so moving a value between them needs an
 * explicit cast or parse. Fields with no access modifier are private, and the public ones can be
 * read and written by any code holding a reference to the form. Apart from the two constants, no
 * field has an initializer: each number starts at zero and each string, array and object reference
 * starts as null.
 */
using System;
using System.Collections;  // Allows ArrayList to be used.
using System.Drawing.Printing;

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace CNCCodeShooter3_751
{
	/// <summary>
	/// Description of Angle Form.
	/// </summary>
	[Serializable()]
	public partial class AngleForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// A compile-time constant is implicitly static, so all instances share it. Its value is
		/// substituted at each place it is read, and it cannot change at run time.
		/// </summary>
		const int _blinkFrequency = 500;
		/// <summary>
		/// A second private compile-time integer constant, fixed at 15. Like the one above,
		/// changing it means rebuilding, not setting a field.
		/// </summary>
		const int _maxNumberOfBlinks = 15;
		/// <summary>
		/// Holds a point entity from the netDxf library. It stays null until assigned, so reading
		/// its members before that throws NullReferenceException.
		/// </summary>
		netDxf.Entities.Point dxfstartpoint;
		/// <summary>
		/// Held as a string, so any arithmetic on this value needs parsing first, for example with
		/// int.Parse.
		/// </summary>
		string startProgramInt;    // first program
		/// <summary>
		/// These private working fields start at 0 for numbers and null for strings. Concatenating
		/// a null string yields empty text, but calling a method such as IndexOf on a null string
		/// throws NullReferenceException.
		/// </summary>
		int macroint;
		double thispatternfeed;
		int findit;
		string target;  // the string we are looking for
		string findtext;
		string replacestring;
		int endsearch;
		/// <summary>
		/// An instance field keeps its value between calls for the life of the form. A count kept
		/// here carries over from one use to the next unless it is set back to 0.
		/// </summary>
		int currentPage;
		/// <summary>
		/// C# is case-sensitive, so ToolDiameter here and tooldiameter below are two separate
		/// double fields. Writing one leaves the other unchanged.
		/// </summary>
		double ToolDiameter;
		int runpatternint;
		int insertint;
		/// <summary>
		/// Declares two private int fields in one statement, and both start at 0.
		/// </summary>
		int startpatternint, endpattern;
		string toolnumber;
		string offsetnumber;
		string tooldescription;
		double tooldiameter;
		/// <summary>
		/// Public strings like this one and path can be set from outside the form without any check
		/// on their content.
		/// </summary>
		public string testpath;
		public string path;
		string zhomecode;
		string yhomecode;
		string xhomecode;
		/// <summary>
		/// A public string, so code outside the form can set it directly. With the == operator, a
		/// comparison against another string is ordinal and case-sensitive, so "e" and "E" differ.
		/// </summary>
		public string EorF;
		public string IorR;
		string oneortwoG71G72;
		string machinefilename;
		int increment;

		/// <summary>
		/// A protected field, visible to this class and to classes derived from it. It is null
		/// until assigned.
		/// </summary>
		protected A _info;

		/// <summary>
		/// Public doubles that start at 0.0. Assigning one of them to a float field needs an
		/// explicit (float) cast.
		/// </summary>
		public double textzrapid;
		public double zfeed;
		public double xstart;
		public double ystart;
		/// <summary>
		/// Held separately from cutarray2 below, so this count matches that array's dimensions only
		/// when both are assigned together.
		/// </summary>
		int cutarraylength;

		/// <summary>
		/// Two doubles declared in one statement; both start at 0.0.
		/// </summary>
		double endM, endB;
		double endx1, endx2, endy1, endy2;
		double lineM, slopeB;
		/// <summary>
		/// Six private doubles declared together. Their names begin with x and y but carry no type
		/// tie to any point type.
		/// </summary>
		double y0, x0, x1, x2, y1, y2;
		double tpR;
		double finishx, finishy;

		/// <summary>
		/// A private float, unlike the public floats that follow it.
		/// </summary>
		float xx;
		public float negex;
		/// <summary>
		/// A float keeps about seven significant digits. For example, 0.1f widened to double reads
		/// as about 0.100000001490116, so results computed in float and in double can differ
		/// slightly.
		/// </summary>
		public float endx;
		public float endnegx;
		public float widthx;
		public float widthy;
		public float sz;
		public float od1;
		public float od2;
		public float startZ;
		public float endZ;
		public float startz;
		public float endz;
		public float negx;
		public float ez;
		public float ex;
		/// <summary>
		/// Public floats that start at 0. A value held here can be passed to a float parameter
		/// without a cast.
		/// </summary>
		public float zoomradius;
		public float zoomwidth;
		public float zoomheight;

		/// <summary>
		/// Stored as float, the type that GDI+ drawing calls take. A double value must be cast with
		/// (float) before it can be stored here.
		/// </summary>
		public float startangle;
		public float sweepangle;
		public float radius;
		public float xcenter;
		public float ycenter;
		public float zcenter;
		public float width;
		public float height;
		public float startx;
		public float starty;

		/// <summary>
		/// A private string that is null until assigned.
		/// </summary>
		string xy;
		/// <summary>
		/// A string array that is null until assigned. Its length is fixed once it is created, so
		/// adding lines means building a new array.
		/// </summary>
		string[] lines;

		// for serialize output	
		public int fontsize;

		/// <summary>
		/// Font and color settings are kept as strings rather than Font or Color objects, so
		/// turning them into drawing settings requires parsing or conversion.
		/// </summary>
		public string refontsize;
		public string relinewidth;
		public string redrawfont;
		public string redrawcolor;
		public string redrawfontcolor;

		/// <summary>
		/// Also a string, so it is converted the same way as the color strings above before any
		/// drawing use.
		/// </summary>
		public string dlinecolor;

		public string linecolor;
		public string linecolor2;
		public string textcolor;
		/// <summary>
		/// A public string that is null until assigned.
		/// </summary>
		public string drillcode;
		string xyaxis;
		public string movement;
		string absorinc;
		string wshift;

		/// <summary>
		/// Brush and Pen are GDI+ objects that implement IDisposable. Whoever creates the object
		/// held here owns its Dispose call, and both fields start as null.
		/// </summary>
		public Brush brsh;
		public Pen pen2;
		//  for angles
		float fradius;
		/// <summary>
		/// A private string that is null until assigned.
		/// </summary>
		string strfilename2;
		/// <summary>
		/// A public float pair that starts at 0.
		/// </summary>
		public float Jval;
		public float Ival;

		/// <summary>
		/// A private int index that starts at 0.
		/// </summary>
		int ydex;
		public float x;
		public float y;
		/// <summary>
		/// Private floats that start at 0. Unlike the public x and y above them, they can be set
		/// only from inside the class.
		/// </summary>
		float newx;
		float newy;
		float stptx;
		float stpty;

		/// <summary>
		/// Two private strings, null until assigned. A null value here compares unequal to any
		/// non-null string under ==.
		/// </summary>
		string LastG;
		string LastG2;

		/// <summary>
		/// Public strings, so code that creates the form can set them before or after showing it.
		/// </summary>
		public string parentValue;
		public string initialValue;
		/// <summary>
		/// Private doubles that start at 0.0.
		/// </summary>
		double ystartplusytool;
		double xstartplusxtool;
		double endystartplusytool;
		double endxstartplusxtool;
		double xtoolstart;
		double ytoolstart;
		// for drill codes
		string xcode;
		/// <summary>
		/// Paired with xcode above; both are strings that start as null.
		/// </summary>
		string ycode;
		/// <summary>
		/// A double feed value that starts at 0.0.
		/// </summary>
		double anglefeedrate;
		/// <summary>
		/// PrintPreviewDialog1 and printPreviewDialog1 (declared further down) differ only in case.
		/// C# treats them as two separate fields, each null until assigned.
		/// </summary>
		private PrintPreviewDialog PrintPreviewDialog1;
		/// <summary>
		/// pageSetupDialog1 and pageSetupDialog2 (declared further down) are separate
		/// PageSetupDialog fields.
		/// </summary>
		private PageSetupDialog pageSetupDialog1;

		/// <summary>
		/// A private int that starts at 0.
		/// </summary>
		int editnumber;

		/// <summary>
		/// A rectangular two-dimensional double array, null until created. Once created,
		/// cutarray2.GetLength(0) and cutarray2.GetLength(1) give its two dimensions, and any index
		/// outside them throws IndexOutOfRangeException.
		/// </summary>
		double[,] cutarray2;
		// for angle not lines
		float differanceline1X;
		/// <summary>
		/// Float coordinates that start at 0. Float arithmetic rounds to about seven significant
		/// digits.
		/// </summary>
		float differanceline1Y;
		float incrementline1y;
		float newline1y;
		float angletooldiameter;
		float line1startx;
		float line1starty;
		float line1endx;
		float line1endy;
		/// <summary>
		/// Held as double while the line coordinates around it are float. Mixing them promotes the
		/// floats to double, and storing a result back into a float field needs a (float) cast.
		/// </summary>
		double line1angle;
		float line2startx;
		float line2starty;
		float line2endx;
		float line2endy;
		double line2angle;
		/// <summary>
		/// Private strings that start as null.
		/// </summary>
		string debugcodex;
		string debugcodey;
		/// <summary>
		/// A private string that is null until assigned.
		/// </summary>
		string linesandangles;

		/// <summary>
		/// A third set of float coordinates plus a double angle, with the same types as the two
		/// line sets above.
		/// </summary>
		float line3startx;
		float line3starty;
		float line3endx;
		float line3endy;
		double line3angle;

		/// <summary>
		/// An instance int that keeps its count between calls. It reads 0 only at construction or
		/// when it is set back to 0.
		/// </summary>
		int linesPrinted;

		/// <summary>
		/// A second string array, separate from lines, that is null until assigned.
		/// </summary>
		string[] plines;
		
		#region start angle method

		/// <summary>
		/// From here on most fields reference controls and components. Each is null until created.
		/// Windows Forms controls should be touched only on the thread that created them. The
		/// surrounding #region directives only group lines for editor folding and have no effect on
		/// the compiled class.
		/// </summary>
		private System.Windows.Forms.TextBox anglecodetextBox;
		private System.Windows.Forms.TextBox isclosedtextBox;
		/// <summary>
		/// The menu bar field. Its items are declared as separate ToolStripMenuItem fields below.
		/// </summary>
		private System.Windows.Forms.MenuStrip menuStrip1;
		private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem newToolStripMenuItem;
		private System.Windows.Forms.Label filelabel;
		private System.Windows.Forms.ToolStripMenuItem saveAsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem1;
		private Button button2;
		/// <summary>
		/// contextMenuStrip1 and contextMenuStrip2 (declared further down) are two separate
		/// ContextMenuStrip fields.
		/// </summary>
		private ContextMenuStrip contextMenuStrip1;
		private ToolStripMenuItem copyToolStripMenuItem;
		private ToolStripMenuItem pasteToolStripMenuItem;
		private ToolStripMenuItem cutToolStripMenuItem;
		private ToolStripMenuItem calclatorToolStripMenuItem;
		private Label insertlabel;
		private Panel panel2;
		private Button insert18button;
		private Button insert17button;
		private Button insert16button;
		private Button insert14button;
		private Button insert13button;
		private Button button47;
		private Button insertspindlebutton;
		private Button inserthomebutton;
		private Button insertoffsetbutton;
		private Button insertprogrambutton;
		private Button insertcommentsbutton;
		private Button insert1button;
		private Button insertrapidybutton;
		private ToolStripMenuItem saveTapeFileToolStripMenuItem;
		private ToolStripMenuItem saveAsTapeFileToolStripMenuItem;
		private ToolStripMenuItem openTapeFileToolStripMenuItem;
		private Button insertrapidwzbutton;
		private Button insertxywbutton;
		/// <summary>
		/// A separate field from PrintPreviewDialog1 above, despite the near-identical name.
		/// </summary>
		private PrintPreviewDialog printPreviewDialog1;
		private ToolStripMenuItem printTapeToolStripMenuItem;
		private PrintDialog printDialog2;
		private ToolStripMenuItem aboutToolStripMenuItem;
		private ToolStripMenuItem mAndGCodesToolStripMenuItem;
		private ToolStripMenuItem exitToolStripMenuItem;
		private Button insertrapidabutton;
		/// <summary>
		/// Fully qualified, though the System.Drawing.Printing import already makes PrintDocument
		/// usable by its short name.
		/// </summary>
		private System.Drawing.Printing.PrintDocument printDocument2;
		private ToolStripMenuItem printPreviewToolStripMenuItem;
		private ToolStripMenuItem closeMillShoterToolStripMenuItem;
		private ToolStripMenuItem pageSetupToolStripMenuItem;
		private PageSetupDialog pageSetupDialog2;
		private ToolStripMenuItem editToolStripMenuItem;
		private ToolStripMenuItem expandProgramToolStripMenuItem;
		private ToolStripMenuItem shrinkProgramToolStripMenuItem;
		private Panel findpanel;
		private Button replacebutton;
		private Button Findbutton;
		private Button button143;
		private TextBox replacetextBox;
		private Label replacelabel;
		private Label label217;
		private TextBox findtextBox;
		private Label findlabel;
		private ToolStripMenuItem findAndReplaceToolStripMenuItem;
		private ToolStripMenuItem findToolStripMenuItem;
		private ToolStripMenuItem findAndReplaceToolStripMenuItem1;
		private ToolStripMenuItem replaceAllToolStripMenuItem;
		private ToolStripMenuItem findAllToolStripMenuItem;
		private Button insertrampbutton;
		private ContextMenuStrip contextMenuStrip2;
		private ToolStripMenuItem cutToolStripMenuItem1;
		private ToolStripMenuItem copyToolStripMenuItem1;
		private ToolStripMenuItem pasteToolStripMenuItem1;
		private Button button54;

		#endregion
		#region angle/arc methods


		/// <summary>
		/// A TabControl shows one TabPage at a time. Controls on hidden pages still exist and can
		/// be read.
		/// </summary>
		private TabControl tabControl1;
		private TabPage tabPage1;
		private Label label206;
		private Label label199;
		private Button drawsavebutton;
		private Button drawstartbutton;
		private Button drawcancelbutton;
		private Button drawfinishbutton;
		private Button drawinsertbutton;
		private Button drawdeletebutton;
		private ComboBox draweditcomboBox;
		private TextBox drawedittextBox;
		private Label label154;
		private Label label153;
		private Label label87;
		private Label label4;
		private ComboBox linecolorcomboBox;
		/// <summary>
		/// The Text of a TextBox is always a string. Turning it into a number with double.Parse
		/// follows the current culture's decimal separator, so "1.5" and "1,5" can read differently
		/// from one culture to another.
		/// </summary>
		private TextBox anglefeedtextBox;
		private Button cancelpatternbutton;
		private Label label78;
		private TextBox patterntextBox;
		private Label patternlabel;
		private Button endpatternbutton;
		private Button startpatternbutton;
		private Label label77;
		private Button downbutton;
		private Button leftbutton;
		private Button rightbutton;
		private Button upbutton;
		private Button button15;
		private Button button10;
		private Label angleinfolabel;
		private Button resetanglebutton;
		private Label label18;
		private TextBox textBox16;
		private Button button12;
		private Label label17;
		private TextBox textBox15;
		private Button button6;
		private TextBox startxtextBox;
		private Label label1;
		private TextBox startytextBox;
		private Label label2;
		private TextBox arrayindextextbox;
		private ComboBox arccomboBox;
		private Button button1;
		private TextBox endxtextBox;
		private TextBox textBox10;
		private Label label3;
		private Label label16;
		private TextBox endytextBox;
		private TextBox textBox11;
		private TextBox textBox3;
		private Label label5;
		private TextBox anglezoomtextBox;
		private Label label6;
		/// <summary>
		/// RadioButtons placed in the same parent container are mutually exclusive. If these three
		/// share groupBox1, at most one of them is checked at a time.
		/// </summary>
		private GroupBox groupBox1;
		private RadioButton arcradioButton;
		private RadioButton angleradioButton;
		private RadioButton lineradioButton;
		private Button drawbutton;
		private Label isclosedlabel;
		private Label infoanglelabel;
		private TabPage tabPage2;
		private Panel panel5;
		private TextBox textBox12;
		private Button button18;
		private Button button19;
		private Button button48;
		private TextBox textBox25;
		private Label label92;
		private Button button50;
		private Label label9;
		private TextBox tooldiametertextBox;
		private Label label94;
		private Label label7;
		private Button button20;
		private Button button31;
		/// <summary>
		/// Declared as a RichTextBox despite its name, so it supports formatted text as well as
		/// plain text.
		/// </summary>
		private RichTextBox textBox9;
		private TextBox textBox1;
		private Button button39;
		private Panel panel3;
		private Label label74;
		private Label label71;
		private Label label70;
		/// <summary>
		/// A TrackBar's Value is an int kept between its Minimum and Maximum properties.
		/// </summary>
		private TrackBar trackBar1;
		private TextBox textBox14;
		private Button button40;
		private Button angleshowcutbutton;
		private TextBox textBox6;
		private Label label11;
		private TextBox textBox5;
		private Label label13;
		private Label spindlelabel;
		private Label coolantlabel;
		private TextBox rpmtextBox;
		private TextBox textBox13;
		private Label label15;
		private Label label91;
		private Label label14;
		private Label label8;
		private Label label10;
		private TextBox textBox8;
		private TextBox textBox2;
		private TextBox textBox7;
		private Label label12;
		private Label tapefilelabel;
		private GroupBox groupBox3;
		private RadioButton radioButton2;
		private RadioButton radioButton1;
		private Button resetgcodebutton;
		private Button button45;
		private Button anglemakebutton;
		private Label label88;
		private Label label90;
		private TabPage tabPage3;
		private TabControl tabControl2;
		private TabPage tabPage5;
		private TabControl tabControl5;
		private TabPage tabPage26;
		private TextBox XfeedtextBox;
		private GroupBox groupBox19;
		private RadioButton cfeedradioButton;
		private RadioButton bfeedradioButton;
		private RadioButton afeedradioButton;
		private Label label107;
		private Label label99;
		private TextBox textBox29;
		private Label Xlabel;
		#endregion
		/// <summary>
		/// A label field declared after the region, with no difference in how it compiles.
		/// </summary>
		private Label label100;
		private TextBox textBox28;
		private Label Feedlabel;
		private TextBox feedtextBox;
		private Button button57;
		private Button abcfeedbutton;
		private Button button56;
		private TextBox feedtextBox2;
		private Label label101;
		private Label Yfeedlabel;
		private TextBox YfeedtextBox;
		private TabPage tabPage27;
		private Label label171;
		private Label label123;
		private TextBox textBox35;
		private Button button44;
		private Label label128;
		private Label label127;
		private Label worzlabel;
		private TextBox textBox34;
		private Label fourthlabel;
		private Button button42;
		private Label label124;
		private GroupBox groupBox22;
		private RadioButton radioButton7;
		private RadioButton radioButton6;
		private RadioButton radioButton5;
		private TextBox textBox33;
		private TextBox textBox32;
		private TextBox textBox31;
		private TextBox textBox30;
		private Label label122;
		private Label label121;
		private TabPage tabPage6;
		private Label label179;
		private Label label178;
		private Label label177;
		private GroupBox groupBox20;
		private RadioButton crapidradioButton;
		private RadioButton brapidradioButton;
		private RadioButton arapidradioButton;
		/// <summary>
		/// A text box whose Text is a string; any numeric use of it needs parsing.
		/// </summary>
		private TextBox fourthrapidtextBox;
		private Label label103;
		private Button button41;
		private Button xrapid;
		private Button zrapidbutton;
		private Label label89;
		private TextBox YraptextBox;
		private TextBox XraptextBox;
		private Label Yraplabel;
		private Label Xraplabel;
		private Label label108;
		private TextBox commenttextBox1;
		private Button commentbutton1;
		private TabPage tabPage4;
		private Label label180;
		private Label programlabel;
		private TextBox startcommenttextBox;
		private Label label34;
		private Label label33;
		private TextBox starttextBox;
		private Button button4;
		private TabPage tabPage8;
		private TabControl tabControl4;
		private TabPage tabPage21;
		private Label label209;
		private Label label142;
		private GroupBox groupBox21;
		private RadioButton m4radioButton;
		private RadioButton m3radioButton;
		private Label label64;
		private TextBox StextBox;
		private TextBox toolnumbertextBox;
		private Label label104;
		private Button button13;
		private Label label102;
		private Label label63;
		private Label label176;
		private TextBox TooldesciptiontextBox;
		private TextBox ztotextBox;
		private Label label62;
		private TextBox offsettextBox;
		private TextBox startblocktextBox;
		private TextBox spindleontextBox;
		private Label label141;
		private Label label175;
		private TextBox g90textBox;
		private Label label173;
		private GroupBox groupBox9;
		private RadioButton newm00radioButton;
		private RadioButton newm06radioButton;
		private GroupBox groupBox17;
		/// <summary>
		/// Six RadioButton fields. They are mutually exclusive only if they sit in the same parent
		/// container.
		/// </summary>
		private RadioButton G56radioButton;
		private RadioButton G59radioButton;
		private RadioButton G58radioButton;
		private RadioButton G57radioButton;
		private RadioButton G55radioButton;
		private RadioButton G54radioButton;
		private Label label61;
		private Label label172;
		private Label label60;
		private TextBox stoptextBox;
		private TextBox moptextBox;
		private TextBox mdtextBox;
		private TabPage tabPage22;
		private Label label237;
		private GroupBox groupBox26;
		private RadioButton g40yradioButton;
		private RadioButton g40xradioButton;
		private GroupBox groupBox25;
		private RadioButton g42yradioButton;
		private RadioButton g42xradioButton;
		private GroupBox groupBox24;
		private RadioButton g41yradioButton;
		private RadioButton g41xradioButton;
		private Label g40feedlabel;
		private Label g42axislabel;
		private Label g42feedlabel;
		private Label g41feedlabel;
		private Label g41axislabel;
		private TextBox textBox41;
		private TextBox textBox40;
		private TextBox textBox39;
		private TextBox textBox38;
		private TextBox textBox37;
		private TextBox textBox36;
		private Label g40axislabel;
		private Label label215;
		private Label label214;
		private Label label213;
		private Label label212;
		private Label label211;
		private Button button34;
		private Label label41;
		private Label label42;
		private TextBox G41textBox;
		private TextBox G42textBox;
		private Button button35;
		private Label label49;
		private Button button36;
		private TabPage tabPage9;
		private Label waxislabel;
		private Label label147;
		private Label label144;
		private GroupBox groupBox4;
		private RadioButton nostopradioButton;
		private RadioButton M00radioButton;
		private RadioButton M01radioButton;
		private Label label93;
		private Button whome;
		private Button xhome;
		private Button yhome;
		private Button zhome;
		private Button button16;
		private TabPage tabPage10;
		private Label label183;
		private Label label68;
		private TextBox SpindledirectiontextBox;
		private GroupBox groupBox8;
		private RadioButton spindlereverseradioButton;
		private RadioButton spindleforwardradioButton;
		private Label label149;
		private Button Spindlesendbutton;
		private Label label65;
		private TextBox SpeedtextBox;
		private TabPage tabPage25;
		private Label tooldescriptionlabel;
		private Label toollabel;
		private Panel panel4;
		private TextBox textBox22;
		private Label label79;
		private TextBox textBox23;
		private Label label97;
		private Label label80;
		private TextBox textBox27;
		private Label label96;
		private TextBox textBox24;
		private TextBox textBox26;
		private Label label81;
		private GroupBox groupBox12;
		private RadioButton radioButton4;
		private RadioButton radioButton3;
		private Label label98;
		private Label label82;
		private ComboBox selectpatterncomboBox;
		private Button button14;
		private TabPage tabPage28;
		private Label label148;
		private Label label146;
		private GroupBox groupBox23;
		private RadioButton endm05radioButton;
		private RadioButton endnostopradioButton;
		private RadioButton endm01radioButton;
		private RadioButton endm00radioButton;
		private Button button51;
		private TabControl tabControl3;
		private TabPage tabPage11;
		private Label label125;
		private TextBox WfeedratetextBox;
		private Label label105;
		private Button button58;
		private TextBox WfeedtextBox2;
		private Label label85;
		private Label label145;
		private TextBox feedratetextBox22;
		private Label label30;
		private Label label28;
		private Button button9;
		private TextBox ZlocationtextBox1;
		private TabPage tabPage12;
		private Label label126;
		private Label label106;
		private TextBox WraptextBox;
		private Button button76;
		private Label label143;
		private Label label20;
		private Button button5;
		private TextBox ZraptextBox14;
		private TabPage tabPage13;
		private Button button7;
		private GroupBox groupBox13;
		private RadioButton outsidecircleradioButton;
		private RadioButton insidecircleradioButton;
		private Label label72;
		private GroupBox groupBox5;
		private RadioButton G03radioButton;
		private RadioButton G02radioButton;
		private TextBox startangletextBox;
		private Label label170;
		private TextBox degreestextBox;
		private Label label169;
		private Label label152;
		private Button button43;
		private TextBox FeedRateCircletextBox;
		private Label label53;
		private TextBox XStartBox;
		private Label label21;
		private TextBox RadiusOfCircleBox;
		private Label label22;
		private Label label23;
		private TextBox ToolDiameterBox;
		private TextBox YStartBox;
		private TextBox YCenterBox;
		private Label label24;
		private TextBox XCenterBox;
		private TabPage tabPage14;
		private TextBox LAngletextBox;
		private Label label59;
		private GroupBox groupBox14;
		private RadioButton unequalspacingradioButton;
		private RadioButton equalspacingradioButton;
		private Button button8;
		private Label label25;
		private Label label26;
		private TextBox bcytextBox;
		private TextBox bcxtextBox;
		private Label label162;
		private Label label161;
		private GroupBox groupBox7;
		private RadioButton G73radioButton;
		private RadioButton tapradioButton1;
		private RadioButton G83radioButton3;
		private RadioButton G81radioButton2;
		private Label label32;
		private Label label31;
		private Label label27;
		private TextBox drilltoZtextBox;
		private TextBox pecktextBox;
		private TextBox rapidtoZtextBox;
		private Label label29;
		private TextBox feedratetextBox2;
		private TextBox BCDiametertextBox;
		private TextBox SAngletextBox;
		private TextBox NHolestextBox;
		private Label label35;
		private Label startAnglelabel;
		private Label lNumHoleslabel;
		private TabPage tabPage15;
		private GroupBox groupBox15;
		private RadioButton xrowradioButton;
		private RadioButton singleradioButton;
		private GroupBox groupBox6;
		private RadioButton G73radioButton2;
		private RadioButton tapradioButton;
		private RadioButton G83radioButton;
		private RadioButton G81radioButton;
		private Button button11;
		private Label label160;
		private TextBox yamounttextBox;
		private Label label159;
		private Label label158;
		private TextBox holestextBox;
		private TextBox amounttextBox;
		private Label label157;
		private Label label156;
		private TextBox textBox4;
		private Label label155;
		private TextBox textBox17;
		private Label label36;
		private TextBox rapidtotextBox5;
		private TextBox pecktextBox2;
		private Label label76;
		private Label label75;
		private TextBox drillfeedrate;
		private TextBox Zdrilldepth;
		private Label label37;
		private Label label38;
		private TabPage tabPage16;
		private Label label150;
		private Label label39;
		private Label label40;
		private TextBox ftextBox;
		private Label label43;
		private TextBox G15textBox;
		private Button button28;
		private Button button27;
		private Button button26;
		private TextBox G71textBox;
		private Label label44;
		private Label label45;
		private Label label46;
		private Button button25;
		private Button button24;
		private Button button23;
		private TabPage tabPage17;
		private Label label151;
		private Label label47;
		private TextBox M99textBox;
		private Button button37;
		private Label label48;
		private Label label50;
		private Label label51;
		private TextBox M98textBox;
		private Button button33;
		private TextBox M53textBox;
		private Button button32;
		private Button button30;
		private Button button29;
		private Button button22;
		private Label label52;
		private Label label54;
		private Button button21;
		private Button button17;
		private TabPage tabPage18;
		private Label label95;
		private TextBox sizetextBox;
		private Label label55;
		private Button button38;
		private Label label56;
		private Label label57;
		private TextBox rotatetextBox;
		private Label label168;
		private TextBox zfeedtextBox;
		private TextBox textBox18;
		private TextBox textzrapidtextBox;
		private GroupBox groupBox16;
		private RadioButton size3_8radioButton;
		private RadioButton size1radioButton;
		private RadioButton size1_8radioButton;
		private RadioButton size3_16radioButton;
		private RadioButton size5radioButton;
		private RadioButton size2_5radioButton;
		private RadioButton size3_4radioButton;
		private TextBox textfeedratetextBox;
		private Label label167;
		private Button textsendbutton;
		private Label label166;
		private Label label165;
		private Label label164;
		private Label label163;
		private TextBox textxtextBox;
		private TextBox textytextBox;
		private TextBox texttextBox;
		private TabPage tabPage23;
		private RichTextBox gcodepatterntextBox;
		private Label label216;
		private Button button142;
		private Label label201;
		private Label label200;
		private Label label198;
		private Label label197;
		private TextBox feedpatterntextBox;
		private TextBox zfinishpatterntextBox;
		private Button sendpatternbutton;
		private TextBox zstartpatterntextBox;
		private Label label196;
		private Label label194;
		private TextBox zdepthpatterntextBox;
		private Label label195;
		private TabPage tabPage29;
		private Label label207;
		private TextBox rampfeedtextBox;
		private Label label236;
		/// <summary>
		/// A PictureBox displays an Image. Images implement IDisposable, so replacing one leaves
		/// disposing the old one to whoever created it.
		/// </summary>
		private PictureBox pictureBox1;
		private Label label235;
		private Label label234;
		private Label label221;
		private Button rampsendbutton;
		private Label label231;
		private Label label230;
		private Label label229;
		private Label label228;
		private Label label227;
		private TextBox rampy3textBox;
		private TextBox rampfinishytextBox;
		private TextBox rampy2textBox;
		private TextBox rampstartytextBox;
		private Label label225;
		private Label label224;
		private Label label223;
		private Label label222;
		private TextBox rampcutstextBox;
		private TextBox rampfinishztextBox;
		private TextBox rampstartztextBox;
		private TextBox rampx3textBox;
		private TextBox rampfinishxtextBox;
		private TextBox rampx2textBox;
		private TextBox rampstartxtextBox;
		private Label label220;
		private Label label219;
		private TabPage tabPage19;
		/// <summary>
		/// Each number from 1 to 12 has a toolN text box, a tdesN text box, an mdesN text box, a
		/// tdN text box and a toolNsendbutton. The order in which they are declared has no effect
		/// on layout.
		/// </summary>
		private TextBox td12textBox;
		private TextBox td11textBox;
		private TextBox td10textBox;
		private TextBox td9textBox;
		private Label label140;
		private Label label139;
		private Label label138;
		private Label label137;
		private Button tool12sendbutton;
		private Button tool11sendbutton;
		private Button tool10sendbutton;
		private TextBox mdes12textBox;
		private TextBox tdes12textBox;
		private TextBox mdes11textBox;
		private TextBox tdes11textBox;
		private TextBox mdes10textBox;
		private TextBox tdes10textBox;
		private TextBox mdes9textBox;
		private TextBox tdes9textBox;
		private TextBox tool12textBox;
		private TextBox tool11textBox;
		private TextBox tool10textBox;
		private TextBox tool9textBox;
		/// <summary>
		/// A separate Button field from the twelve numbered send buttons.
		/// </summary>
		private Button setupsendbutton;
		private Label label67;
		private TextBox td8textBox;
		private TextBox td7textBox;
		private TextBox td6textBox;
		private TextBox td5textBox;
		private TextBox td4textBox;
		private TextBox td3textBox;
		private TextBox td2textBox;
		private TextBox td1textBox;
		private Label label136;
		private Label label135;
		private Label label134;
		private Label label133;
		private Label label132;
		private Label label131;
		private Label label130;
		private Label label129;
		private Button tool9sendbutton;
		private Button tool8sendbutton;
		private Button tool7sendbutton;
		private Button tool6sendbutton;
		private Button tool5sendbutton;
		private Button tool4sendbutton;
		private Button tool3sendbutton;
		private Button tool2sendbutton;
		private Button tool1sendbutton;
		private TextBox mdes8textBox;
		private TextBox tdes8textBox;
		private TextBox mdes7textBox;
		private TextBox mdes6textBox;
		private TextBox mdes5textBox;
		private TextBox tdes7textBox;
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
		private Label label66;
		private Button nowbutton;
		private TextBox opdesriptiontextBox;
		private TextBox operationtextBox;
		private TextBox machinetextBox;
		private TextBox descriptiontextBox;
		private Label label109;
		private Label label113;
		private Label label114;
		/// <summary>
		/// A plain TextBox, so any date held in it is text and needs parsing before date
		/// arithmetic.
		/// </summary>
		private TextBox datetextBox;
		private TextBox revisiontextBox;
		private TextBox parttextBox;
		private TextBox tapetextBox;
		private TextBox customertextBox;
		private Label label115;
		private Label label116;
		private Label label117;
		private Label label118;
		private Label label119;
		private Label label120;
		private TabPage tabPage24;
		/// <summary>
		/// Text boxes edit1 to edit12 each have a matching label. Only some of these numbers have a
		/// matching RadioButton.
		/// </summary>
		private TextBox edit12;
		private Label edit12label;
		private TextBox edit11;
		private Label edit11label;
		private TextBox edit10;
		private Label edit10label;
		private Button button3;
		private Button finishinsertbutton;
		private TextBox editpatterntextBox;
		private TextBox edit9;
		private TextBox edit8;
		private Label edit9label;
		private Label edit8label;
		private Label edit7label;
		private TextBox edit7;
		private GroupBox groupBox11;
		private RadioButton radioButton8;
		private RadioButton edit7radioButton;
		private RadioButton edit6radioButton;
		private GroupBox groupBox10;
		private RadioButton edit9radioButton;
		private RadioButton edit8radioButton;
		private RadioButton edit5radioButton;
		private RadioButton edit4radioButton;
		private RadioButton edit3radioButton;
		private RadioButton edit2radioButton;
		private RadioButton edit1radioButton;
		private Button canceleditbutton;
		private Label edit6label;
		private Label edit5label;
		private Label edit4label;
		private TextBox edit6;
		private TextBox edit5;
		private TextBox edit4;
		private Button insertbutton;
		private Button deletebutton;
		private Label edit1label;
		private TextBox edit1;
		private Label label73;
		private Label edit3label;
		private Label edit2label;
		private TextBox edit3;
		private TextBox edit2;
		private Button angleeditbutton;
		private ComboBox angleeditcomboBox;
		private Button editsetbutton;
		private TextBox angleinfotextBox;
		private TabPage tabPage30;
		private Label label226;
		/// <summary>
		/// A ComboBox returns its choice as an object through SelectedItem or as a string through
		/// Text. Either form needs conversion before numeric use.
		/// </summary>
		private ComboBox dorhcomboBox;
		private Label label232;
		private ComboBox comboBox1;
		private Button button116;
		private ComboBox percentcomboBox;
		private Label label208;
		private Label label202;
		private ComboBox g43org56comboBox;
		private Label label233;
		private Label label193;
		private TextBox whometextBox;
		private Label wlabel;
		private TextBox homeYtextBox;
		private Label label181;
		private ComboBox haswcomboBox;
		private ComboBox g98comboBox;
		/// <summary>
		/// The choices in these combo boxes arrive as objects or strings. A numeric or enum setting
		/// taken from them needs conversion, such as int.Parse for a number or Enum.Parse for a
		/// named value.
		/// </summary>
		private ComboBox stopbitscomboBox;
		private ComboBox databitscomboBox;
		private ComboBox BaudRateComboBox;
		private ComboBox paritycomboBox;
		private ComboBox handshakecomboBox;
		private Label label218;
		private TextBox zhometextBox;
		private TextBox eorftextBox;
		private Label label210;
		private Label label185;
		private Label machinelabel;
		private Button button113;
		private Label label182;
		private Button button114;
		private Label label184;
		private Label label186;
		private Label label187;
		private Label label188;
		private Label label189;
		private Label label190;
		private Label label191;
		private Label label192;
		private TextBox endcodetextBox;
		private TextBox homepositiontextBox;
		private TextBox workshifttextBox;
		private TextBox textBox21;
		private TabPage tabPage20;
		private Panel panel6;
		private Label label205;
		private TextBox textBox19;
		private Button button115;
		/// <summary>
		/// The only public control field. Any code holding a reference to the form can read or
		/// change its Text, still on the UI thread.
		/// </summary>
		public TextBox NtextBox;
		private Label label238;
		private Label label58;
		private Button button65;
		private Label label69;
		private GroupBox groupBox18;
		/// <summary>
		/// Two RadioButtons that are mutually exclusive when they share a parent container.
		/// </summary>
		private RadioButton findsurfacespeedradioButton;
		private RadioButton findrpmradioButton;
		private Button spacesbutton;
		private Button button64;
		private TextBox incrementtextBox;
		private TextBox textBox20;
		private Label label83;
		private Button button63;
		private Button button49;
		private Label label84;
		private TextBox surfacespeedtextBox;
		private Label label86;
		private Label label174;
		private Button button52;
		private Button button74;
		private Button button46;
		private Label label204;
		private Button button53;
		private Button button73;
		private Button button66;
		private Button button72;
		private Button button67;
		private TextBox calculaterpmtextBox;
		private Label label203;
		private Button button71;
		private Button button68;
		private Button button70;
		private Button button69;
		private Button button55;
		private Label label239;
		private ToolStripMenuItem newToolStripMenuItem1;
		private Button button59;
		private Button button60;
		private Button button62;
		private Button button61;
		private Button button75;
		private Label label240;
		private Button button77;
		private ToolStripMenuItem metricToolStripMenuItem;
		private ToolStripMenuItem inchesToolStripMenuItem;
		private Button button78;
		private ToolStripMenuItem selectAllToolStripMenuItem;
		private ToolStripMenuItem renumberSelectedToolStripMenuItem;
		/// <summary>
		/// A ToolTip component attaches hover text to controls through SetToolTip. One instance can
		/// serve many controls.
		/// </summary>
		private ToolTip toolTip1;
		private RadioButton nocoolantradioButton;
		private RadioButton M08radioButton;
		private Button button79;
		private Label label241;
		private Label label242;
		private Button button80;
		private Label label243;
		private Button button81;
		private Button button82;
		private Button button83;
		private Button button84;
		private Button button85;
		private Panel panel1;
		private GroupBox groupBox27;
		private RadioButton subtractradioButton;
		private RadioButton addradioButton;
		private GroupBox groupBox28;
		private RadioButton radioButton17;
		private RadioButton ZradioButton;
		private RadioButton xradioButton;
		private Button button86;
		private Button button147;
		private TextBox textBox45;
		private TextBox textBox44;
		private ToolStripMenuItem addSubtractToolStripMenuItem;
		private Label label244;
		private RadioButton radioButton16;
		private Button button87;
		private Button button88;
		private GroupBox groupBox35;
		private RadioButton radioButton18;
		private RadioButton radioButton19;
		private RadioButton radioButton20;
		private ToolStripMenuItem workshiftToolStripMenuItem;
		private Panel panel7;
		private TextBox textBox42;
		private Label label245;
		private Button button89;
		private Label worklabel;
		private Label label246;
		private Label label247;
		private Label label248;
		private Label label249;
		private Label label250;
		private TextBox textBox43;
		private TextBox textBox46;
		private TextBox textBox47;
		private TextBox textBox48;
		private TextBox textBox49;
		private Label label251;
		private Button button90;
		private Button button91;
		private ToolStripMenuItem fractToolStripMenuItem;
		private Button button93;
		private Button button94;
		private Button button95;
		private Button button96;
		private Button button97;
		private Panel panel8;
		private Button button100;
		private Label label253;
		private Label label252;
		private TextBox textBox50;
		private Button button99;
		private Button button98;
		private Button button101;
		private ToolStripMenuItem viewDXFSelectPatternToolStripMenuItem;
		private Button button102;
		private Button button103;
		private Label label259;
		/// <summary>
		/// Both fields are RadioButtons despite the Button in their names, so they have a Checked
		/// state rather than a Click-only role.
		/// </summary>
		private RadioButton minusButton10;
		private RadioButton plusButton9;
		private ToolStripMenuItem saveDrawingAsDxfToolStripMenuItem;
		private ToolStripMenuItem openDxfToolStripMenuItem;
		private ToolStripMenuItem saveDrawingAs2004DxfToolStripMenuItem;
		private TextBox textBox51;
		/// <summary>
		/// With only System.Windows.Forms imported, Timer resolves to the Windows Forms timer. Its
		/// Tick event runs on the UI thread, its Interval is in milliseconds, and it does nothing
		/// until Enabled is true or Start is called.
		/// </summary>
		private Timer timer1;
		/// <summary>
		/// A label for display text; its Text starts empty only once the control is created.
		/// </summary>
		private Label dxffilelabel;
	}
}
