/*
 * Builds a drawn profile one segment at a time from the values typed into the form, where X values
 * are diameter-style and only half of an X change counts as distance. drawbutton_Click is the main
 * path. It reads the start and end boxes and works out a direction angle. For arcs it also works
 * out the centre and the angles of both end points. It then appends a row to cutarray, saves a
 * copy in cutarray2 and writes the end point back into the start boxes so the next segment
 * continues from there. The linenumber counter, the line1* fields and the two arrays are shared
 * between clicks. AngleForm_Load must run first, because it fills arccomboBox, and the arc branch
 * reads that box's selected item.
 */
using System;
using System.IO;
using System.Collections;
using System.Threading;
using System.Media;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Management;
namespace CNCCodeShooter3_751
{
    public partial class dimensionForm : Form
    {
	private int cuttingedge= 0;
	private bool negativetooldirectionzero= true;
	 
	private string dxffilename="";
        /// <summary>
        /// Created empty when the form is constructed, so it exists before any handler runs.
        /// </summary>
        private netDxf.DxfDocument dxf = new netDxf.DxfDocument();

	int _blinkCount = 0;
	bool drawedit=false;
	private bool g70ended=false;
	private bool g71ended=false;
	private bool g72ended=false;
	int dxffirstline = 0;
	bool incannedcycle=false;
	int cannedlines = 0;
	private bool twomoves = false;
	private string xtwomovestring="";
	private string ztwomovestring="";
	private bool turnod= false;
	private bool boreid= false;
	private bool tooledgeplus= false;
	private bool tooledgeminus= false;
	private bool tooledgeneutral= false;
	private string xorz= "";
	private string plusorminus= "";
	int tooledge = 0;
	string safestring="";
	private bool metric= false;
	private bool biganglebox= false;
	private bool bigeditbox= false;
	int editpatternnumber = 0;
	bool hasprocessor= false;
	private double negangleB=0;
	private float negxc=0;
	private double angleleg1=0;
	private double negangleA=0;
	private float orptz = 0;
	double zf=0;
	public float z = 1700;
	private float newx = 900;
	private float newz = 100;

	public string LastZ="";
	public float x = 0;
	public float oldX = 0;
	public float oldZ = 1000;
	private string segmentg3= "";
	private string segmentu= "";
	private string LastI= "";
	public string G76 ="";
        public string G74="";
	public int intG74=0;
public int g92int = 0;
public int g76int = 0;
public bool g76 = false;
public bool g70bool = false;
public bool g71bool = false;
public bool g72bool = false;
	private string segmentp= "";
	private string segmentq="";
		
 public int cannedint=0;
	 public double cannedretractx= 0;
	 public double cannedretractz = 0;
 	public bool twolinecannedbool = false;
public float g92oldZ=0;
public float g92retractx=0;
	public int g92 = 0;
	public double returnxposition= 0;
	public double g92returnxposition= 0;
	public double g92returnzposition= 0;
	public double cannedreturnxposition = 0;
	public double cannedreturnzposition = 0;
	private int returnblock = 0;
	private int nNumber = 0;
	private int nNumberp = 0;
	private int nNumberq = 0;
	private int pickup = 0;
	/// <summary>
	/// One-based number of the next segment, so the row being written is always linenumber-1. It is
	/// raised by one after each successful segment.
	/// </summary>
	private int linenumber = 1;
	private bool cannedcycle= false;
	private int cannedstart = 0;
	private int linenumberpickup= 0;
	private int linenumberquit= 0;
	private bool sessionchanged=false;
	private bool find=false;
	private bool findreplace=false;
	private bool findall=false;
	private bool findreplaceall=false;
	private int lengthoffindtext= 0;
	private int lastposition = 0;
	private int searchhits=0;
	private int startsearch = 0;
	private bool expand = false;
	private bool plus = false;
	private bool minus = false;
        private int selpattern = 0;
        private bool startpattern = false;
	 int count = 50;
	 int insertcode = 7777;
        private int patternint=1;
        private double insert0 = 77777;
        private double insert1 = 77777;
        private double insert2 = 77777;
        private double insert3 = 77777;
        private double insert4 = 77777;
        private double insert5 = 77777;
        private double insert6 = 77777;
        private double insert7 = 77777;
        private double insert8 = 77777;
        private double insert9 = 77777;
        private double insert10 = 77777;
        private double insert11 = 77777;
        private double insert12 = 77777;
        private double insert13 = 77777;
        private double insert14 = 77777;

	private string Whomecode = "";
	private string Xhomecode = "";
	private string Yhomecode = "";
	private string Zhomecode = "";
	public bool HasW= false;
	 public bool programchanged= false;
	private string hasW= "";
	private string Line= "";
	private string tool= "";
	private string stop= "";
	private bool percent= false;
	private string endcodes= "";
	private String offset= "G43";
	private String workshift= "";
	string homecode= "";
	string whomecode= "";

string G98code= "";
public string MorGcode="";
public string engrave = "";
public double lettersize = 1;
public double rotate = 0;

	/// <summary>
	/// Holds the chosen line colour per pattern under keys of the form "patterncolor" followed by
	/// patternint.
	/// </summary>
	Hashtable codestrings= new Hashtable();


	int insertnum=0;

	int codeint=0;
	int refresh=0;

	bool hidepanel= false;

	string lineorcircle= "";
	string segmentg2= "";
	bool inside= false;
	bool outside= false;
	string segmenta="";
	private string segmentr="";
	private string segments="";
	private string segmenti= "0";
	private string segmentj= "0";
	private string segmentt="";
	private string segmentz="";
	private string segmentx="";
	private string segmenty="";
	private string segmentn= "0";
	private string segmentm= "0";
	private string segmentf="";
	private string segmentendz="";
	private string segmentendx="";
	private string segmenttd="1";
	private string segmentw= "";
	public bool holepattern=false;
	public bool roundedrectangle = false;
	public bool Rectangle = false;
	public bool millRadius = false;
	public bool millCircle = false;
public bool drawsolidlines= true;
public bool lathesolidlines=true;
public bool redrawsolidlines=true;
public bool singleline=true;
public bool drawBoltCircle=false;
public bool drawText= false;
public bool DrawID= false;
public bool DrawFace= false;
public bool DrawODRadius= false;
public bool DrawOD= false;
public int linewidth1 = 2;
public int lathelinewidth=2;
	/// <summary>
	/// Candidate font sizes in points, from smallest to largest.
	/// </summary>
	private int[] fonts = new int[]{10, 12, 14, 16, 18, 20, 22, 24, 26, 32,36,40, 48, 72};
	private string strfilename = "";
	private string strsessionname = "";
	private Rectangle rect = new Rectangle();
	public int shiftx=0;
	public int shifty=0;
public int screenwstart= 0;
/// <summary>
/// These defaults only hold until AngleForm_Load replaces them with the size of the screen's
/// working area.
/// </summary>
public int screenw = 750;
public int screenhalfw = 375;
public int screenhstart= 0;
public int screenh = 750;
public int screenhalfh = 375;
public bool plusrapidcolor = true;
public bool plusfeedcolor = true;
	public bool rapid= false;
	public float ztdiam= 1;
	public int color2= 200;
	public int bcolor2= 29;
	public int gcolor2= 10;
	/// <summary>
	/// Feeds linecolorcomboBox in AngleForm_Load, which selects index 1, so the starting colour is
	/// Maroon.
	/// </summary>
	private string[] colors= new string[]{"Black", "Maroon", "Green", "Olive", "Navy", "Purple", "Gray", "Silver", "Red", "Lime", "Yellow", "Blue", "Fuchsia", "Aqua", "White"};
	private string[] lathecolors = new string[]{"Black", "Maroon", "Green", "Olive", "Navy", "Purple", "Gray", "Silver", "Red", "Lime", "Yellow", "Blue", "Fuchsia", "Aqua", "White"};
	private string line= "";
	public bool white= false;
	public bool clockwise= false;
	public float oldY = 0;
	public bool hideGrid = false;
	public bool absolute = true;
	public bool hasXorY = false;
	public bool isN = false;
	public bool isCurve = false;
	public bool isLine = true;
	public bool isZMinus = false;
	private int linenum = 0;
	
	public int zoom = 39;
	private float toolDiameter=1f;
	private int arrayindex=1;
	private float xwidth=800f;
	private float yheight=700f;
	private string LastX="0";
	private string LastY="300";
	/// <summary>
	/// Set up in AngleForm_Load with a 50 ms interval. Each tick calls the same handler as
	/// angleshowcutbutton.
	/// </summary>
	private System.Windows.Forms.Timer timer01= new System.Windows.Forms.Timer();
	private string segmentg="";
	private double orptx = 0;
	private double orpty = 0;
	public  int color= 20;
	public  int bcolor= 215;
	public  int gcolor= 50;
	private bool isclosed= false;
	private bool leftsideoftool = false;
	private bool rightsideoftool = false;
	/// <summary>
	/// Starts with zero rows and gains one row per segment, with columns counted by
	/// _maxNumberOfBlinks. Column 0 holds the segment kind: 1 for a line, 2 for a clockwise arc, 3
	/// for a counterclockwise arc.
	/// </summary>
	private double[,] cutarray = new double[0, _maxNumberOfBlinks]; 
	   private System.ComponentModel.IContainer components = null;		
	        public dimensionForm()
        {
            InitializeComponent();
            ControlMover.Init(tabControl1);
            ControlMover.Init(this.panel6);
            ControlMover.Init(this.panel1);
            ControlMover.Init(this.findpanel);
            ControlMover.Init(this.panel2);
            ControlMover.Init(this.panel8);
            ControlMover.Init(this.textBox31);
            ControlMover.Init(this.isclosedtextBox);
            ControlMover.Init(this.anglecodetextBox);
            ControlMover.Init(this.drawedittextBox);
            // Double buffering paints the form off screen first, which cuts flicker when it is
            // redrawn.
            this.DoubleBuffered = true;
        }

private void drawbutton_Click(object sender, System.EventArgs e)
		{
try{
// cutarray is rebuilt one row larger on every click and then refilled from cutarray2. If parsing
// fails later in the click, cutarray2 still holds the last good list and the next click starts
// from it again.
cutarray = new double[linenumber + 1, _maxNumberOfBlinks];
if(linenumber==1){
cutarray2= new double[linenumber + 1, _maxNumberOfBlinks];}
if(linenumber>1){
// Works because cutarray2 was allocated with the old linenumber+1 rows, which equals the current
// linenumber. For example, after the first segment cutarray2 has 2 rows and linenumber is 2, so
// the next cutarray gets 3 rows and the copy fills rows 0 and 1.
System.Array.Copy(cutarray2, cutarray, cutarray2.Length);}
GraphicsPath p = new GraphicsPath();
GraphicsPath p2 = new GraphicsPath();


Graphics g = this.CreateGraphics();
Pen pen = new Pen(Color.Green);
pen.Width = 2;
// Any name not matched below leaves the pen Green.
if(linecolor=="Blue"){pen.Color=Color.Blue;}
if(linecolor=="Green"){pen.Color=Color.Green;}
if(linecolor=="Black"){pen.Color=Color.Black;}
if(linecolor=="Red"){pen.Color=Color.Red;}
if(linecolor=="Maroon"){pen.Color=Color.Maroon;}
if(linecolor=="Teal"){pen.Color=Color.Teal;}
if(linecolor=="Olive"){pen.Color=Color.Olive;}
if(linecolor=="Navy"){pen.Color=Color.Navy;}
if(linecolor=="Purple"){pen.Color=Color.Purple;}
if(linecolor=="Gray"){pen.Color=Color.Gray;}
if(linecolor=="Silver"){pen.Color=Color.Silver;}
if(linecolor=="Lime"){pen.Color=Color.Lime;}
if(linecolor=="Yellow"){pen.Color=Color.Yellow;}
if(linecolor=="Fuchsia"){pen.Color=Color.Fuchsia;}
if(linecolor=="Aqua"){pen.Color=Color.Aqua;}
if(linecolor=="White"){pen.Color=Color.White;}

// The first test adds the key if it is missing. The second then always applies, so the entry ends
// up holding the current colour either way.
if(codestrings["patterncolor"+patternint]==null){
codestrings.Add("patterncolor"+patternint,linecolor);}
if(codestrings["patterncolor"+patternint]!=null){
codestrings["patterncolor"+patternint] = linecolor;}

		if(arcradioButton.Checked == true)
  		{   
// This branch reads the start Y into the local arcstarty. The fields line1starty, cpnty and
// line1midy keep whatever earlier value line1starty had.
line1startx=float.Parse(startxtextBox.Text);
            double arcstarty=float.Parse(startytextBox.Text);
			double cpntx=line1startx;
			double cpnty=line1starty;

line1endx=float.Parse(endxtextBox.Text);
            double arcendy=float.Parse(endytextBox.Text);
				float line1midx=line1startx/2;
				float line1midy=line1starty;

	       double arcradius=float.Parse(textBox15.Text);
           	double radiusnew=arcradius;
			string arcstring=arccomboBox.SelectedItem.ToString();
double arcdirectnumber=9;
string arctext="";
double hlength=0;
double angleplus90=0;
 double centerpntxnew=0;
 double centerpntznew=0;
double arcsegmentlength=0;
double centerpntz=0;
double centerpntx=0;
double midpntx=0;
double midpntz=0;
double angle222=0;
double angle111=0;
double ax=0;
double ay=0;
// The code stored in column 0 is 2 for clockwise and 3 for counterclockwise. It stays 9 if the
// combo box holds neither text.
if(arcstring=="Clockwise"){arctext="Clock"; arcdirectnumber=2;}
if(arcstring=="CounterClockwise"){arctext="Counter"; arcdirectnumber=3;}
				ay=(line1startx/2) ;
				// Chord length, with X halved. For example, start (x=2, y=0) and end (x=4, y=1)
				// give sqrt(1² + 1²) ≈ 1.414.
				arcsegmentlength = Math.Sqrt(Math.Abs(arcstarty-arcendy)*Math.Abs(arcstarty-arcendy)+((Math.Abs(line1endx-line1startx)/2)*(Math.Abs(line1endx-line1startx)/2))) ;
// When both Y values are equal this divides by zero. Atan then returns ±90, and the equal-Y block
// below overrides that result.
line1angle = ((line1startx -line1endx)/2)/(arcstarty-arcendy) ;
line1angle = Math.Atan(line1angle)*(180/Math.PI) ;
angle222 = line1angle;
angle111 = line1angle;

// Turns the arctangent into a compass direction from start to end: 0 means +Y and 90 means +X.
// Moving to larger X and larger Y stays in 0–90, larger X and smaller Y gives 90–180, smaller X
// and smaller Y gives 180–270, and smaller X and larger Y gives 270–360.
if(line1startx > line1endx)
{

if(arcstarty> arcendy)
{angle222= 180 + line1angle; 
textBox31.Text = textBox31.Text + " angl22d<=case1" ;
}
if(arcstarty< arcendy)
{angle222= 360 + line1angle;
textBox31.Text = textBox31.Text + " angl22d<=case2" ;}
}
if(line1startx < line1endx)
{

if(arcstarty> arcendy)
{angle222= 180 + line1angle;
textBox31.Text = textBox31.Text + " angl22d<=case3" ;}
 

if(arcstarty< arcendy)
{angle222= line1angle; 
textBox31.Text = textBox31.Text + " angl22d<=case4" ;}
}
if(line1startx == line1endx)
{
if(arcstarty> arcendy)
{angle222= 180;}
if(arcstarty< arcendy)
{angle222=0;}
}

 
if(arcstarty == arcendy)
{
if(line1startx > line1endx)
{angle222= 270; }
if(line1startx < line1endx)
{angle222=  90; }
}
// angle111 is the direction perpendicular to the chord, on the side where the centre lies, turned
// 90 degrees one way or the other by the arc direction.
if(arctext == "Clock")
{
angle111 = angle222 - 90;
}

if(arctext == "Counter")
{
angle111 = angle222 + 90;
}
 // Despite the names, these are the midpoint of the chord, not the centre.
 centerpntx = (line1endx + line1startx)/2;
 centerpntz = (arcendy + arcstarty)/2;
double hlength1= arcsegmentlength/2;
double arcradius22= arcradius*arcradius;
double arcsegmentlength2=(arcsegmentlength * arcsegmentlength)/4;
// Distance from the chord midpoint to the centre. Math.Sqrt returns NaN when the radius is shorter
// than half the chord, and that NaN carries into the centre and both angles.
hlength = Math.Sqrt(arcradius22 - arcsegmentlength2) ;
// The X offset is doubled to put it back in the diameter-style X units. For example, start (0,0),
// end (0,2) and radius √2 give a chord of 2, h = 1, angle222 = 0 and clockwise angle111 = -90. The
// centre is then x = -2 and z ≈ 1.
centerpntxnew = centerpntx + Math.Sin(angle111 * (Math.PI / 180)) * hlength*2;
centerpntznew = centerpntz + Math.Cos(angle111 * (Math.PI / 180)) * hlength;

// Despite its name, anglestart is the compass direction from the centre to the end point. It is
// stored in column 13. In the example above, (0 - (-1))/(2 - 1) = 1 gives 45, and case3 keeps 45.
double anglestart =( line1endx/2 - centerpntxnew/2)/(arcendy - centerpntznew);
    anglestart = Math.Atan(anglestart)*(180/Math.PI);
    if(line1endx < centerpntxnew)
{
if(arcendy> centerpntznew)
{anglestart= 360 + anglestart;
    textBox31.Text = textBox31.Text + " end<=case1" ;}
if(arcendy< centerpntznew)
{anglestart= 180 + anglestart;
    textBox31.Text = textBox31.Text + " end<=case2" ;}
}
if(line1endx > centerpntxnew)
{
if(arcendy> centerpntznew)
{ textBox31.Text = textBox31.Text + " end<=case3" ;
}
if(arcendy< centerpntznew)
{anglestart=180 + anglestart;
    textBox31.Text = textBox31.Text + " end<=case4" ;}
}
if(line1endx == centerpntxnew)
{
if(arcendy> centerpntznew)
{anglestart=0;}
if(arcendy< centerpntznew)
{anglestart=180;}
}
 
// These exact equality tests only catch values that land exactly on an axis. Floating results such
// as cos(-90°) come out only nearly zero.
if(centerpntznew == arcendy)
{
if(line1endx > centerpntxnew)
{anglestart= 90; }
if(line1endx < centerpntxnew)
{anglestart=  270; }
}

// endangle is the compass direction from the centre to the start point and is stored in column 12.
// In the example above, 1/(0 - 1) gives -45, and case4 turns it into 135.
double endangle = (line1startx/2 - centerpntxnew/2)/(arcstarty - centerpntznew);
    endangle = Math.Atan(endangle)*(180/Math.PI);
    if(line1startx < centerpntxnew)
{
if(arcstarty> centerpntznew)
{
    endangle = 360 + endangle;
    textBox31.Text = textBox31.Text + " st<=case1" ;}
if(arcstarty< centerpntznew)
{
    endangle = 180 + endangle;
    textBox31.Text = textBox31.Text + " st<=case2" ;}
}
if(line1startx > centerpntxnew)
{
if(arcstarty> centerpntznew)
{ textBox31.Text = textBox31.Text + " st<=case3" ;
}
if(arcstarty< centerpntznew)
{endangle = 180 + endangle;
    textBox31.Text = textBox31.Text + " st<=case4" ;}
}
if(line1startx == centerpntxnew)
{
if(arcstarty> centerpntznew)
{endangle=0;}
if(arcstarty< centerpntznew)
{endangle=180;}
}
 
if(centerpntznew == arcstarty)
{
if(line1startx > centerpntxnew)
{endangle= 90; }
if(line1startx < centerpntxnew)
{endangle=  270; }
}
            // Appends the intermediate geometry to textBox31 as a readable trace of this
            // calculation.
            textBox31.Text = textBox31.Text + "lin1<=" + line1angle.ToString("0.0##") + "angle222<=" + angle222.ToString("0.0##") + "  mid<=" + angle111.ToString("0.0##") + "  midptx=" + centerpntx.ToString("0.0##") + "  midptz=" + centerpntz.ToString("0.0##") + " centerptx =" + centerpntxnew.ToString("0.0##") + " centerptz =" + centerpntznew.ToString("0.0##") + " centerseg =" + hlength.ToString("0.0##") + " chordlen=" + arcsegmentlength.ToString("0.0##") ;
// Arc row layout: 1–4 hold the start and end, 7 the segment number, 8 and 9 the centre Z and X, 10
// the radius, 12 and 13 the start and end angles. Column 5 is left at its default.
cutarray[linenumber-1,0]=arcdirectnumber;
cutarray[linenumber-1,1]=line1startx;

cutarray[linenumber-1,2]=arcstarty;
cutarray[linenumber-1,3]=line1endx;
cutarray[linenumber-1,4]=arcendy;
cutarray[linenumber-1,6]=0;
cutarray[linenumber-1,7]=linenumber;
cutarray[linenumber-1,8]=centerpntznew;
cutarray[linenumber-1,9]=centerpntxnew;
cutarray[linenumber-1,10]=arcradius;
cutarray[linenumber-1,12]=endangle;
cutarray[linenumber-1,13]=anglestart;

// Saves the finished list with one spare row, so the next click's copy fits exactly.
cutarray2= new double[linenumber + 1, _maxNumberOfBlinks];
System.Array.Copy(cutarray, cutarray2, cutarray.Length);


// Chains the next segment to this one's end point.
startxtextBox.Text=line1endx.ToString();
startytextBox.Text=arcendy.ToString();
		    // Here the counter is raised before setlineandangles and redraw run. The line and
		    // angle branches raise it only after redraw.
		    linenumber += 1;

angleinfolabel.Text="Line#"+linenumber.ToString();
setlineandangles();

redraw();


angleinfotextBox.Text=linesandangles;
angleinfotextBox_TextChanged(sender,e);
isclosedtextBox.Text = isclosedtextBox.Text + "\r\n leg1=" + ax.ToString() + "rr=" + radiusnew.ToString();
isclosedtextBox.Text = isclosedtextBox.Text + "\r\n stpx" + ((line1startx/2) ).ToString() + "   stpz" + ((line1starty) ).ToString();
isclosedtextBox.Text = isclosedtextBox.Text + "\r\n orptx" + orptx.ToString() + "   orpz" + orptz.ToString();

                }
		if(lineradioButton.Checked == true)
  		{   
line1startx=float.Parse(startxtextBox.Text);
            line1starty=float.Parse(startytextBox.Text);
line1endx=float.Parse(endxtextBox.Text);
            line1endy=float.Parse(endytextBox.Text);
		    // Uses the same compass convention as the arc direction: 0 means +Y and 90 means +X,
		    // with X halved.
		    line1angle=(line1startx/2 -line1endx/2)/(line1starty-line1endy);
line1angle = Math.Atan(line1angle)*(180/Math.PI);
if(line1endx==line1startx&&line1endy>line1starty){line1angle=0;}
if(line1endx>line1startx&&line1endy==line1starty){line1angle=90;}
if(line1endx==line1startx&&line1endy<line1starty){line1angle=180;}
if(line1endx<line1startx&&line1endy==line1starty){line1angle=270;}

if(line1endx>line1startx&&line1endy<line1starty){line1angle=180-Math.Abs(line1angle);}
if(line1endx<line1startx&&line1endy<line1starty){line1angle=180+line1angle;}
if(line1endx<line1startx&&line1endy>line1starty){line1angle=360-Math.Abs(line1angle);}
differanceline1X = (line1endx - line1startx);
differanceline1Y = (line1endy - line1starty);
incrementline1y= differanceline1Y/100;
newline1y = line1starty;
// Line row layout: column 5 holds the direction, 8 is 1 for a line given by its end point, 10
// holds patternint, and 11 and 12 are fixed at 1 and 0. Column 10 therefore means radius for arcs
// but pattern for lines.
cutarray[linenumber-1,0]=1;
cutarray[linenumber-1,1]=line1startx;

cutarray[linenumber-1,2]=line1starty;
cutarray[linenumber-1,3]=line1endx;
cutarray[linenumber-1,4]=line1endy;
cutarray[linenumber-1,5]=line1angle;
cutarray[linenumber-1,6]=0;
cutarray[linenumber-1,7]=linenumber;
cutarray[linenumber-1,8]=1;
cutarray[linenumber-1,9]=1;
cutarray[linenumber-1,10]= patternint;
cutarray[linenumber-1,11]= 1;
cutarray[linenumber-1,12]= 0;
cutarray2= new double[linenumber + 1, _maxNumberOfBlinks];
System.Array.Copy(cutarray, cutarray2, cutarray.Length);
float stx12=line1startx/2;
float enx12=line1endx/2;

float stx123=line1startx/2;
float enx123=line1endx/2;

 g.DrawPath(pen, p);

          g.DrawPath(pen, p2);
setlineandangles();

redraw();
 linenumber += 1;
angleinfolabel.Text="Line#"+linenumber.ToString();

angleinfotextBox.Text=linesandangles;
angleinfotextBox_TextChanged(sender,e);
startxtextBox.Text=line1endx.ToString();
startytextBox.Text=line1endy.ToString();
		}

		if(angleradioButton.Checked == true)
  		{   
line1startx=float.Parse(startxtextBox.Text);
            line1starty=float.Parse(startytextBox.Text);
line1endx=float.Parse(endxtextBox.Text);
double line11endx = line1endx;
            line1endy=float.Parse(endytextBox.Text);
double line11endy = line1endy;
// In this mode the end X box holds an angle in degrees and the end Y box holds a length. For
// example, start (x=2, y=0) with angle 90 and length 1 gives end y ≈ 0 and end x = 2 + 1·2 = 4,
// because the X step is doubled into diameter units.
line1endy = (float)(Math.Cos(line11endx * (Math.PI / 180))*line11endy)+line1starty;        
line1endx = (float)(Math.Sin(line11endx * (Math.PI / 180))*line11endy)*2+line1startx;        
		    line1angle=(line1startx/2 -line1endx/2)/(line1starty-line1endy);
line1angle = Math.Atan(line1angle)*(180/Math.PI);
if(line1endx==line1startx&&line1endy>line1starty){line1angle=0;}
if(line1endx>line1startx&&line1endy==line1starty){line1angle=90;}
if(line1endx==line1startx&&line1endy<line1starty){line1angle=180;}
if(line1endx<line1startx&&line1endy==line1starty){line1angle=270;}

if(line1endx<line1startx&&line1endy<line1starty){line1angle=180+line1angle;}
if(line1endx>line1startx&&line1endy<line1starty){line1angle=180-Math.Abs(line1angle);}
if(line1endx<line1startx&&line1endy>line1starty){line1angle=360-Math.Abs(line1angle);}
differanceline1X = (line1endx - line1startx);
differanceline1Y = (line1endy - line1starty);
incrementline1y= differanceline1Y/100;
newline1y = line1starty;
cutarray[linenumber-1,0]=1;
cutarray[linenumber-1,1]=line1startx;

cutarray[linenumber-1,2]=line1starty;
cutarray[linenumber-1,3]=line1endx;
cutarray[linenumber-1,4]=line1endy;
cutarray[linenumber-1,5]=line1angle;
cutarray[linenumber-1,6]=0;
cutarray[linenumber-1,7]=linenumber;
// Column 8 is 2 here, which marks a line entered by angle and length rather than by end point.
cutarray[linenumber-1,8]=2;
cutarray[linenumber-1,9]=1;
cutarray[linenumber-1,10]= patternint;
cutarray[linenumber-1,11]= 1;
cutarray[linenumber-1,12]= 0;
cutarray2= new double[linenumber + 1, _maxNumberOfBlinks];
System.Array.Copy(cutarray, cutarray2, cutarray.Length);
float stx12=line1startx/2;
float enx12=line1endx/2;

float stx123=line1startx/2;
float enx123=line1endx/2;

setlineandangles();
redraw();
linenumber += 1;
angleinfolabel.Text="Line#"+linenumber.ToString();
angleinfotextBox.Text=linesandangles;
angleinfotextBox_TextChanged(sender,e);
startxtextBox.Text=line1endx.ToString();
startytextBox.Text=line1endy.ToString();
		}






			}catch (System.Exception ex){
			// Reached when float.Parse cannot read a box under the current culture. It is also
			// reached when any other step in the click throws, such as a null selected item.
			MessageBox.Show("You must enter a value    "+ ex.Message);}

		}

private void AngleForm_Load(object sender, System.EventArgs e)
		{
			
			// Each Add is guarded on its own, so a failure on one colour does not stop the rest
			// from loading.
			foreach (string color in colors)
			{
				try{
					linecolorcomboBox.Items.Add(color);
				}catch{}
			}
				arrayindex=1;
			startProgramInt = NtextBox.Text;
			
			linecolorcomboBox.SelectedIndex=1;
			// Tick marks fall every 1500/20 = 75 units across the 10–1500 range.
			trackBar1.SetRange(10, 1500);
			trackBar1.Value=500;
			trackBar1.Parent=panel3;
			trackBar1.SmallChange=1;
			trackBar1.LargeChange=5;
			trackBar1.TickFrequency=trackBar1.Maximum/20;
			trackBar1.BackColor=Color.Gray;
		        trackBar1.ValueChanged += new EventHandler(trackBar1_OnValueChanged);
			spindleforwardradioButton.Checked=true;
			percentcomboBox.Items.Add("Yes");
			percentcomboBox.Items.Add("No");
			percentcomboBox.SelectedIndex=0;
			g98comboBox.Items.Add("Yes");
			g98comboBox.Items.Add("No");
			g98comboBox.SelectedIndex=0;
			
			
			// Fills the serial setting lists. Index 2 of the baud list selects 4800, and the
			// others start on 1 stop bit, 7 data bits, EVEN parity and no handshake.
			stopbitscomboBox.Items.Add("1");
			stopbitscomboBox.Items.Add("2");
			stopbitscomboBox.SelectedIndex=0;
			databitscomboBox.Items.Add("7");
			databitscomboBox.Items.Add("8");
			databitscomboBox.SelectedIndex=0;
			
			BaudRateComboBox.Items.Add("19200");
			BaudRateComboBox.Items.Add("9600");
			BaudRateComboBox.Items.Add("4800");
			BaudRateComboBox.Items.Add("2400");
			BaudRateComboBox.Items.Add("1200");
			BaudRateComboBox.Items.Add("600");
			BaudRateComboBox.Items.Add("300");
			BaudRateComboBox.Items.Add("150");
			BaudRateComboBox.Items.Add("120");
			BaudRateComboBox.Items.Add("60");
			BaudRateComboBox.SelectedIndex=2;
			
			
			paritycomboBox.Items.Add("EVEN");
			paritycomboBox.Items.Add("ODD");
			paritycomboBox.SelectedIndex=0;
			
			
			handshakecomboBox.Items.Add("None");
			handshakecomboBox.Items.Add("XonXoff");
			handshakecomboBox.Items.Add("RTS");
			handshakecomboBox.SelectedIndex=0;
			

			try {
				// FileInfo resolves the name against the current working directory whether or not
				// the file exists. Removing the name from the full path leaves that directory with
				// its trailing separator, and its .lsr files are then listed into comboBox1.
				FileInfo file123 = new System.IO.FileInfo("readme2.lsr");
				testpath = file123.FullName.ToString();

				path = testpath.Replace("readme2.lsr","");
				
				
		        	DirectoryInfo dir33= new DirectoryInfo(path);
		        	FileInfo[] files33= dir33.GetFiles("*.lsr");
		        	foreach (FileInfo f33 in files33)
		       		{
			 			comboBox1.Items.Add(f33.Name);
		       		}
			} catch (Exception ex) {
				MessageBox.Show("Failed to open file:" + ex.Message);
			}

			
			
			radioButton19.Checked = true;
			findrpmradioButton.Checked = true;
			increment = int.Parse(incrementtextBox.Text);
		
			
			radioButton1.Checked = true;

			// The arc radius inputs start hidden, and arccomboBox defaults to Clockwise for the
			// arc branch of drawbutton_Click.
			label16.Visible=false;
			label17.Visible=false;
			label18.Visible=false;
			textBox15.Visible=false;
			textBox16.Visible=false;
			arccomboBox.Items.Add("Clockwise");
			arccomboBox.Items.Add("CounterClockwise");
			arccomboBox.SelectedIndex=0;
			
			arrayindextextbox.Text=arrayindex.ToString();
			// The form fills the working area from the top-left corner, and the half sizes use
			// integer division. The tab control sits 490 pixels in from the right edge and spans
			// the full height.
			rect = System.Windows.Forms.Screen.GetWorkingArea(this);
			Left = 0;
			Top = 0;
				Size = new Size(rect.Width, rect.Height);
				screenw = rect.Width;
				screenhalfw = screenw/2;
				screenh = rect.Height;
				screenhalfh = screenh/2;
				tabControl1.Left = screenw-490;
				
				tabControl1.Height = screenh;


			
count = 50;

		timer01.Interval = count;
	                // The timer is left disabled here, so ticks only begin once something enables
	                // it.
	                timer01.Enabled = false;
			timer01.Tick += new EventHandler(angleshowcutbutton_Click);
		}}}
