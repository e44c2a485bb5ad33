/*
 * Fills the edit panel for one stored step when its edit button is clicked. The row chosen in
 * angleeditcomboBox becomes editnumber, and column 0 of that row in cutarray is a type code that
 * picks which if-block runs. Each block assigns the row's numeric columns to its own set of edit
 * boxes, labels and radio buttons, and some blocks fetch text from codestrings using an index
 * stored in column 12. For most codes it also sets drawedit and starts timer1, and any exception
 * along the way ends in a message box.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CNCCodeShooter3_751
{
public partial class dimensionForm
{
/// <summary>
/// Runs one if-block per type code, and more than one block can run for the same row: codes 2 and 3
/// match both the arc block and the final arc-panel block. The blocks only ever set Visible to
/// true. They never hide anything, so the panel's starting state comes entirely from hideedit.
/// </summary>
private void angleeditbutton_Click(object sender, System.EventArgs e)
{
// Everything sits inside one try, so any exception stops the fill partway. One example is an index
// outside cutarray. Another is a codestrings entry that isn't a string, which makes the (string)
// cast throw InvalidCastException. Controls already filled keep their new values.
try {
// Must run before editnumber is read and before any control is shown, because the blocks below add
// visibility and never remove it.
hideedit();
// editnumber is a shared field, so later handlers see the same row. When nothing is selected,
// SelectedIndex is -1 and cutarray[-1, 0] throws, which lands in the catch below.
editnumber = angleeditcomboBox.SelectedIndex;
// Codes 1, 2, 3 and 9123 do not turn on drawedit or the timer; every other code does. For example,
// code 1006 fails all four inequalities' exclusions, so the red button and the timer are started.
// The & operator evaluates all four comparisons, but they have no side effects.
if ((cutarray[editnumber, 0]) != 1 & (cutarray[editnumber, 0]) != 3 & cutarray[editnumber, 0] != 2 & cutarray[editnumber, 0] != 9123) {
drawedit = true;

// timer1 takes _blinkFrequency as its interval before it is started, so the first tick already
// uses that period.
timer1.Interval = _blinkFrequency;
angleeditbutton.ForeColor = Color.Red;

angleeditbutton.Visible = true;
timer1.Start();
}

// Row 0 is skipped here. When editnumber is 0, the line fields and the four start/end text boxes
// keep whatever values they had before.
if ((editnumber > 0))
{
	// Columns 1 to 5 are read as start X/Y, end X/Y and angle for every code, and column 6 as
	// anglefeedrate, even though many codes below give those columns other meanings.
	line1startx = (float)((cutarray[editnumber, 1]));
	line1starty = (float)((cutarray[editnumber, 2]));
	line1endx = (float)((cutarray[editnumber, 3]));
	line1endy = (float)((cutarray[editnumber, 4]));
	line1angle = (float)((cutarray[editnumber, 5]));
	anglefeedrate = (cutarray[editnumber, 6]);
	startxtextBox.Text = line1startx.ToString();
	startytextBox.Text = line1starty.ToString();
	endxtextBox.Text = line1endx.ToString();
	endytextBox.Text = line1endy.ToString();
}

// Code 1006 is the tool setup. Column 13 holds the cutting direction, and columns 1, 2, 3, 4, 6,
// 8, 9 and 10 go into the numbered edit boxes.
if ((cutarray[editnumber, 0] == 1006))
{
	groupBox10.Visible = true;
	groupBox10.Text = "Tool Cutting Direction";
	edit1radioButton.Visible = true;
	edit1radioButton.Text = "Minus";
	edit2radioButton.Visible = true;
	edit2radioButton.Text = "Neutral";
	edit3radioButton.Visible = true;
	edit3radioButton.Text = "Plus";
	// Only -1, 0 and 1 check a button. Any other value in column 13 leaves all three unchecked by
	// this code.
	if ((cutarray[editnumber, 13]) == -1) {
		edit1radioButton.Checked = true;
	}
	if ((cutarray[editnumber, 13]) == 0) {
		edit2radioButton.Checked = true;
	}
	if ((cutarray[editnumber, 13]) == 1) {
		edit3radioButton.Checked = true;
	}

	int i = (int)(cutarray[editnumber, 12]);

	label73.Visible = true;
	label73.Text = "Edit Mode  Offset";
	edit2label.Visible = true;
	edit2label.Text = "(G96)or Fixed(G97)G";
	edit2.Visible = true;
	// In this block, column 2 goes to edit2, column 8 to the radius box, column 6 to gear change,
	// and column 1 to the RPM box. This mapping differs from the line columns read above.
	edit2.Text = (cutarray[editnumber, 2]).ToString();
	edit3label.Visible = true;
	edit3label.Text = "    Tool Radius";
	edit3.Visible = true;
	edit3.Text = (cutarray[editnumber, 8]).ToString();
	edit4label.Visible = true;
	edit4label.Text = "Gear Change  M";
	edit4.Visible = true;
	edit4.Text = (cutarray[editnumber, 6]).ToString();
	edit5label.Visible = true;
	edit5label.Text = "  Max RPM G";
	edit5.Visible = true;
	edit5.Text = (cutarray[editnumber, 10]).ToString();
	edit6label.Visible = true;
	edit6label.Text = "   Tool #";
	edit6.Visible = true;
	edit6.Text = (cutarray[editnumber, 4]).ToString();
	edit7.Visible = true;
	edit7label.Visible = true;
	edit7label.Text = "  Offset #";
	edit7.Text = (cutarray[editnumber, 3]).ToString();
	edit10label.Visible = true;
	edit10label.Text = "Spindle on M";
	edit10.Visible = true;
	edit10.Text = (cutarray[editnumber, 9]).ToString();
	edit11label.Visible = true;
	edit11label.Text = "RPM   S";
	edit11.Visible = true;
	edit11.Text = (cutarray[editnumber, 1]).ToString();
}
// Code 2123 uses columns 10 and 9 for stock X and Z and column 6 for feedrate, the same columns
// the G71/G72 blocks use for those fields.
if ((cutarray[editnumber, 0] == 2123))
{
	label73.Text = "Edit Mode Cut Pattern";
	label73.Visible = true;
	edit1label.Visible = true;
	edit1label.Visible = true;
	edit1label.Text = "Stock X";
	edit1.Visible = true;
	edit1.Text = (cutarray[editnumber, 10]).ToString();
	edit2label.Visible = true;
	edit2label.Text = "stock Z";
	edit2.Visible = true;
	edit2.Text = (cutarray[editnumber, 9]).ToString();
	edit5label.Visible = true;
	edit5label.Text = "Feedrate";
	edit5.Visible = true;
	edit5.Text = (cutarray[editnumber, 6]).ToString();
}

// Code 72 fills the same fields as code 2172 below: column 13 for cut depth, 10 and 9 for stock,
// 11 for retract and 6 for feedrate.
if ((cutarray[editnumber, 0] == 72))
{
	label73.Text = "Edit Mode G72";
	label73.Visible = true;
	edit3label.Visible = true;
	edit3label.Text = "Z Cut depth";
	edit3.Visible = true;
	edit3.Text = (cutarray[editnumber, 13]).ToString();
	edit1label.Visible = true;
	edit1label.Text = "Stock X";
	edit1.Visible = true;
	edit1.Text = (cutarray[editnumber, 10]).ToString();
	edit2label.Visible = true;
	edit2label.Text = "stock Z";
	edit2.Visible = true;
	edit2.Text = (cutarray[editnumber, 9]).ToString();
	edit4label.Visible = true;
	edit4label.Text = "Retract";
	edit4.Visible = true;
	edit4.Text = (cutarray[editnumber, 11]).ToString();
	edit5label.Visible = true;
	edit5label.Text = "Feedrate";
	edit5.Visible = true;
	edit5.Text = (cutarray[editnumber, 6]).ToString();
}

// cutting pattern G71 and G72
if ((cutarray[editnumber, 0] == 2171) || (cutarray[editnumber, 0] == 2172))
{
	// Codes 2171 and 2172 differ only in the header text and in whether column 13 is labelled as
	// an X or a Z cut depth. The remaining fields are shared.
	if (cutarray[editnumber, 0] == 2171) {
		label73.Text = "Edit Mode G71";
		label73.Visible = true;
		edit3label.Visible = true;
		edit3label.Text = "X Cut depth";
		edit3.Visible = true;
		edit3.Text = (cutarray[editnumber, 13]).ToString();
	}
    
	if (cutarray[editnumber, 0] == 2172) {
		label73.Text = "Edit Mode G72";
		label73.Visible = true;
		edit3label.Visible = true;
		edit3label.Text = "Z Cut depth";
		edit3.Visible = true;
		edit3.Text = (cutarray[editnumber, 13]).ToString();
	}

	edit1label.Visible = true;
	edit1label.Text = "Stock X";
	edit1.Visible = true;
	edit1.Text = (cutarray[editnumber, 10]).ToString();
	edit2label.Visible = true;
	edit2label.Text = "stock Z";
	edit2.Visible = true;
	edit2.Text = (cutarray[editnumber, 9]).ToString();
    
	edit4label.Visible = true;
	edit4label.Text = "Retract";
	edit4.Visible = true;
	edit4.Text = (cutarray[editnumber, 11]).ToString();
	edit5label.Visible = true;
	edit5label.Text = "Feedrate";
	edit5.Visible = true;
	edit5.Text = (cutarray[editnumber, 6]).ToString();
}

// In the ramp code 1009, column 6 is Z Finish, not feedrate; feedrate comes from column 13 and the
// cut count from column 12. The path points are stored in pairs: 1/2 for the start, 8/9 and 10/11
// for the intermediate points, and 3/4 for the finish.
if ((cutarray[editnumber, 0] == 1009))
{
	label73.Text = "Edit Mode   Ramp";
	label73.Visible = true;
	edit1label.Visible = true;
	edit1label.Text = "X Start position";
	edit1.Visible = true;
	edit1.Text = (cutarray[editnumber, 1]).ToString();
	edit2label.Visible = true;
	edit2label.Text = "Y Start position";
	edit2.Visible = true;
	edit2.Text = (cutarray[editnumber, 2]).ToString();
	edit3label.Visible = true;
	edit3label.Text = "X 2 position";
	edit3.Visible = true;
	edit3.Text = (cutarray[editnumber, 8]).ToString();
	edit4label.Visible = true;
	edit4label.Text = "Y 2 position";
	edit4.Visible = true;
	edit4.Text = (cutarray[editnumber, 9]).ToString();
	edit5label.Visible = true;
	edit5label.Text = "X 3 position";
	edit5.Visible = true;
	edit5.Text = (cutarray[editnumber, 10]).ToString();
	edit6label.Visible = true;
	edit6label.Text = "Y 3 position";
	edit6.Visible = true;
	edit6.Text = (cutarray[editnumber, 11]).ToString();
	edit7label.Visible = true;
	edit7label.Text = "X Finish";
	edit7.Visible = true;
	edit7.Text = (cutarray[editnumber, 3]).ToString();
	edit8label.Visible = true;
	edit8label.Text = "Y Finish";
	edit8.Visible = true;
	edit8.Text = (cutarray[editnumber, 4]).ToString();
	edit9label.Visible = true;
	edit9label.Text = "Z Start";
	edit9.Visible = true;
	edit9.Text = (cutarray[editnumber, 5]).ToString();
	edit10label.Visible = true;
	edit10label.Text = "Z Finish";
	edit10.Visible = true;
	edit10.Text = (cutarray[editnumber, 6]).ToString();
	edit11label.Visible = true;
	edit11label.Text = "Feedrate";
	edit11.Visible = true;
	edit11.Text = (cutarray[editnumber, 13]).ToString();
	edit12label.Visible = true;
	edit12label.Text = "Number of Cuts";
	edit12.Visible = true;
	edit12.Text = (cutarray[editnumber, 12]).ToString();
}

// For feed code 111, column 1 chooses the X/Y fields (1 = X, 2 = Y, 3 = both) and column 11
// chooses W/Z (1 = W, 2 = Z, 3 = both). Each match appends to the header. For example, column 1 =
// 3 with column 11 = 2 gives "Edit Mode   Feed X and Y Z". Feedrate always comes from column 6
// into edit6.
if ((cutarray[editnumber, 0] == 111))
{
	label73.Text = "Edit Mode   Feed";
	if ((cutarray[editnumber, 1]) == 1) {
		label73.Visible = true;
		label73.Text = label73.Text + " X";
		edit1label.Visible = true;
		edit1label.Text = "X position";
		edit6label.Visible = true;
		edit6label.Text = "Feedrate";
		edit1.Visible = true;
		edit6.Visible = true;
		edit1.Text = (cutarray[editnumber, 2]).ToString();
		edit6.Text = (cutarray[editnumber, 6]).ToString();
	}
	if ((cutarray[editnumber, 1]) == 2) {
		label73.Visible = true;
		label73.Text = label73.Text + " Y";
		edit2label.Visible = true;
		edit2label.Text = "Y position";
		edit6label.Visible = true;
		edit6label.Text = "Feedrate";
		edit2.Visible = true;
		edit6.Visible = true;
		edit2.Text = (cutarray[editnumber, 3]).ToString();
		edit6.Text = (cutarray[editnumber, 6]).ToString();
	}
	// For the X and Y case, edit1's label and text are set here, but its Visible flag is not set
	// in this branch.
	if ((cutarray[editnumber, 1]) == 3) {
		edit1label.Visible = true;
		edit1label.Text = "X position";
		edit1.Text = (cutarray[editnumber, 2]).ToString();
		label73.Visible = true;
		label73.Text = label73.Text + " X and Y";
		edit2label.Visible = true;
		edit2label.Text = "Y position";
		edit2.Visible = true;
		edit6.Visible = true;
		edit2.Text = (cutarray[editnumber, 3]).ToString();
		edit6label.Visible = true;
		edit6label.Text = "Feedrate";
		edit6.Text = (cutarray[editnumber, 6]).ToString();
	}
	// The W/Z checks test column 11 independently of column 1, so one row can show both X/Y and
	// W/Z boxes. W uses column 4 and Z uses column 5.
	if ((cutarray[editnumber, 11]) == 1) {
		label73.Visible = true;
		label73.Text = label73.Text + " W";
		edit3label.Visible = true;
		edit3label.Text = "W position";
		edit3.Visible = true;
		edit6.Visible = true;
		edit3.Text = (cutarray[editnumber, 4]).ToString();
		edit6label.Visible = true;
		edit6label.Text = "Feedrate";
		edit6.Text = (cutarray[editnumber, 6]).ToString();
	}
	if ((cutarray[editnumber, 11]) == 2) {
		label73.Visible = true;
		label73.Text = label73.Text + " Z";
		edit4label.Visible = true;
		edit4label.Text = "Z position";
		edit6label.Visible = true;
		edit6label.Text = "Feedrate";
		edit4.Visible = true;
		edit6.Visible = true;
		edit4.Text = (cutarray[editnumber, 5]).ToString();
		edit6.Text = (cutarray[editnumber, 6]).ToString();
	}
	if ((cutarray[editnumber, 11]) == 3) {
		label73.Visible = true;
		label73.Text = label73.Text + " W Z";
		edit3label.Visible = true;
		edit3label.Text = "W position";
		edit4label.Visible = true;
		edit4label.Text = "Z position";
		edit6label.Visible = true;
		edit6label.Text = "Feedrate";
		edit3.Visible = true;
		edit4.Visible = true;
		edit6.Visible = true;
		edit3.Text = (cutarray[editnumber, 4]).ToString();
		edit4.Text = (cutarray[editnumber, 5]).ToString();
		edit6.Text = (cutarray[editnumber, 6]).ToString();
	}
    
	// Values 6, 7 and 8 in column 12 rename edit1label to A, B or C. Because this block runs after
	// the X/Y checks, that name replaces "X position" if both matched. The rotary value itself is
	// shown in edit5, taken from column 5.
	if ((cutarray[editnumber, 12] == 6 || cutarray[editnumber, 12] == 7 || cutarray[editnumber, 12] == 8))
	{
		if ((cutarray[editnumber, 12]) == 6) {
			edit1label.Text = "A position";
		}
		if ((cutarray[editnumber, 12]) == 7) {
			edit1label.Text = "B position";
		}
		if ((cutarray[editnumber, 12]) == 8) {
			edit1label.Text = "C position";
		}

		label73.Visible = true;
		label73.Text = label73.Text + " 4th Axis";
		edit5label.Visible = true;
		edit6label.Visible = true;
		edit6label.Text = "Feedrate";
		edit5.Visible = true;
		edit6.Visible = true;
		edit5.Text = (cutarray[editnumber, 5]).ToString();
		edit6.Text = (cutarray[editnumber, 6]).ToString();
	}
}

// This shared index holds the codestrings key read from column 12. The @ prefix lets the keyword
// string be used as a variable name.
int @string;
if ((cutarray[editnumber, 0] == 888))
{
	label73.Visible = true;
	label73.Text = "Edit Mode  Pattern";
	edit1label.Visible = true;
	edit1label.Text = "Z Start";
	edit1.Visible = true;
	edit1.Text = (cutarray[editnumber, 1]).ToString();
	edit2label.Visible = true;
	edit2label.Text = "Z Finish";
	edit2.Visible = true;
	edit2.Text = (cutarray[editnumber, 2]).ToString();
	edit3label.Visible = true;
	edit3label.Text = "Z depth of cut";
	edit3.Visible = true;
	edit3.Text = (cutarray[editnumber, 3]).ToString();
	edit4label.Visible = true;
	edit4label.Text = "Feedrate";
	edit4.Visible = true;
	edit4.Text = (cutarray[editnumber, 4]).ToString();
	editpatterntextBox.Visible = true;
	// The (int) cast truncates column 12 toward zero, so a stored 4.0 becomes key 4. The looked-up
	// entry replaces the pattern box text.
	@string = (int)(cutarray[editnumber, 12]);
	editpatterntextBox.Text = (string)codestrings[@string];
}

// engrave
if ((cutarray[editnumber, 0] == 1001))
{
	// Code 1001 places columns 1 to 6 in edit1 to edit6 in order, column 8 in edit7 as the text
	// size, and the engraving text from codestrings via column 12 in edit8.
	label73.Visible = true;
	label73.Text = "Edit Mode  Engrave";
	edit1label.Visible = true;
	edit1label.Text = "Text Z rapid";
	edit1.Visible = true;
	edit1.Text = (cutarray[editnumber, 1]).ToString();
	edit2label.Visible = true;
	edit2label.Text = "Start X";
	edit2.Visible = true;
	edit2.Text = (cutarray[editnumber, 2]).ToString();
	edit3label.Visible = true;
	edit3label.Text = "Z Feedrate";
	edit3.Visible = true;
	edit3.Text = (cutarray[editnumber, 3]).ToString();
	edit4label.Visible = true;
	edit4label.Text = "Start Y";
	edit4.Visible = true;
	edit4.Text = (cutarray[editnumber, 4]).ToString();
	edit5label.Visible = true;
	edit5label.Text = "Text Feedrate";
	edit5.Visible = true;
	edit5.Text = (cutarray[editnumber, 5]).ToString();
	edit6label.Visible = true;
	edit6label.Text = "Rotate";
	edit6.Visible = true;
	edit6.Text = (cutarray[editnumber, 6]).ToString();
	edit7.Text = (cutarray[editnumber, 8]).ToString();
	edit7label.Visible = true;
	edit7label.Text = "Size of Text";
	edit7.Visible = true;
	edit8label.Visible = true;
	edit8label.Text = "Text to Engrave";
	edit8.Visible = true;
	@string = (int)(cutarray[editnumber, 12]);
	edit8.Text = (string)codestrings[@string];
}

// comments m codes g codes
if ((cutarray[editnumber, 0] == 1002))
{
	// Code 1002 shows a single free-text M or G code. Its only field is the codestrings entry
	// named by column 12.
	label73.Visible = true;
	label73.Text = "Edit Mode  M  or G code";
	edit1label.Visible = true;
	edit1label.Text = "M or G code";
	edit1.Visible = true;
	@string = (int)(cutarray[editnumber, 12]);
	edit1.Text = (string)codestrings[@string];
}

//  drill bolt circle g73
if (cutarray[editnumber, 0] == 273 || cutarray[editnumber, 0] == 281 || cutarray[editnumber, 0] == 283 || cutarray[editnumber, 0] == 284) {
	// Codes 273, 281, 283 and 284 are the start-point-plus-increment drill layout. The last two
	// digits pick the cycle button, so 281 checks G81. Column 6 here is a hole-mode flag, not
	// feedrate: 1 checks Multiple Holes and 100 checks One Hole, while feedrate sits in column 4.
	label73.Visible = true;
	label73.Text = "Edit Mode  Bolt Circle";
	groupBox10.Visible = true;

	edit1radioButton.Visible = true;
	edit1radioButton.Text = "G73";
	edit2radioButton.Visible = true;
	edit2radioButton.Text = "G81";
	edit3radioButton.Visible = true;
	edit3radioButton.Text = "G83";
	edit4radioButton.Visible = true;
	edit4radioButton.Text = "G84";
	
	groupBox11.Visible = true;
	edit6radioButton.Visible = true;
	edit6radioButton.Text = "One Hole";
	edit7radioButton.Visible = true;
	edit7radioButton.Text = "Multiple Holes";

	edit1label.Visible = true;
	edit1label.Text = "Start X";
	edit1.Visible = true;
	edit1.Text = (cutarray[editnumber, 1]).ToString();
	edit2label.Visible = true;
	edit2label.Text = "Start Y";
	edit2.Visible = true;
	edit2.Text = (cutarray[editnumber, 2]).ToString();
	edit3label.Visible = true;
	edit3label.Text = "Drill Depth";
	edit3.Visible = true;
	edit3.Text = (cutarray[editnumber, 3]).ToString();
	edit4label.Visible = true;
	edit4label.Text = "Feedrate";
	edit4.Visible = true;
	edit4.Text = (cutarray[editnumber, 4]).ToString();
	edit5label.Visible = true;
	edit5label.Text = "Rapid To";
	edit5.Visible = true;
	edit5.Text = (cutarray[editnumber, 5]).ToString();
	edit6label.Visible = true;
	edit6label.Text = "Peck amount";
	edit6.Visible = true;
	edit6.Text = (cutarray[editnumber, 8]).ToString();
	edit7label.Visible = true;
	edit7label.Text = "Drill to Z";
	edit7.Visible = true;
	edit7.Text = (cutarray[editnumber, 9]).ToString();
	edit8label.Visible = true;
	edit8label.Text = "X increment";
	edit8.Visible = true;
	edit8.Text = (cutarray[editnumber, 10]).ToString();
	edit9label.Visible = true;
	edit9label.Text = "Y increment";
	edit9.Visible = true;
	edit9.Text = (cutarray[editnumber, 11]).ToString();
	if (cutarray[editnumber, 0] == 273) {
		edit1radioButton.Checked = true;
	}
	if (cutarray[editnumber, 0] == 281) {
		edit2radioButton.Checked = true;
	}
	if (cutarray[editnumber, 0] == 283) {
		edit3radioButton.Checked = true;
	}
	if (cutarray[editnumber, 0] == 284) {
		edit4radioButton.Checked = true;
	}
	if ((cutarray[editnumber, 6]) == 1) {
		edit7radioButton.Checked = true;
	}
	if ((cutarray[editnumber, 6]) == 100) {
		edit6radioButton.Checked = true;
	}

}

// drill bolt circle g81
if ((cutarray[editnumber, 0] == 73) || (cutarray[editnumber, 0] == 81) || (cutarray[editnumber, 0] == 83) || (cutarray[editnumber, 0] == 84))
{
	// Codes 73, 81, 83 and 84 share the drill fields of the block above, but columns 1 to 3 hold
	// the hole count, start angle and circle diameter, and columns 10 and 11 are read as the
	// circle centre. This block never shows groupBox11.
	label73.Visible = true;
	label73.Text = "Edit Mode  Bolt Circle";
	groupBox10.Visible = true;

	edit1radioButton.Visible = true;
	edit1radioButton.Text = "G73";
	edit2radioButton.Visible = true;
	edit2radioButton.Text = "G81";
	edit3radioButton.Visible = true;
	edit3radioButton.Text = "G83";
	edit4radioButton.Visible = true;
	edit4radioButton.Text = "G84";

	edit1label.Visible = true;
	edit1label.Text = "Number of Holes";
	edit1.Visible = true;
	edit1.Text = (cutarray[editnumber, 1]).ToString();
	edit2label.Visible = true;
	edit2label.Text = "Start Angle";
	edit2.Visible = true;
	edit2.Text = (cutarray[editnumber, 2]).ToString();
	edit3label.Visible = true;
	edit3label.Text = "Circle Diameter";
	edit3.Visible = true;
	edit3.Text = (cutarray[editnumber, 3]).ToString();
	edit4label.Visible = true;
	edit4label.Text = "Feedrate";
	edit4.Visible = true;
	edit4.Text = (cutarray[editnumber, 4]).ToString();
	edit5label.Visible = true;
	edit5label.Text = "Rapid To";
	edit5.Visible = true;
	edit5.Text = (cutarray[editnumber, 5]).ToString();
	edit6label.Visible = true;
	edit6label.Text = "Peck amount";
	edit6.Visible = true;
	edit6.Text = (cutarray[editnumber, 8]).ToString();
	edit7label.Visible = true;
	edit7label.Text = "Drill to Z";
	edit7.Visible = true;
	edit7.Text = (cutarray[editnumber, 9]).ToString();
	edit8label.Visible = true;
	edit8label.Text = "X center";
	edit8.Visible = true;
	edit8.Text = (cutarray[editnumber, 10]).ToString();
	edit9label.Visible = true;
	edit9label.Text = "Y center";
	edit9.Visible = true;
	edit9.Text = (cutarray[editnumber, 11]).ToString();

	if (cutarray[editnumber, 0] == 73) {
		edit1radioButton.Checked = true;
	}
	if (cutarray[editnumber, 0] == 81) {
		edit2radioButton.Checked = true;
	}
	if (cutarray[editnumber, 0] == 83) {
		edit3radioButton.Checked = true;
	}
	if (cutarray[editnumber, 0] == 84) {
		edit4radioButton.Checked = true;
	}

}


// arcs
if (cutarray[editnumber, 0] == 333 || cutarray[editnumber, 0] == 222)
{
	// Arc codes 222 (clockwise) and 333 (counter-clockwise) choose the direction button. Column 10
	// chooses the side: 1 = inside, 2 = outside, and any other value checks neither. Columns 4 and
	// 5 are the centre, column 8 is the radius and column 9 is the feedrate.
	label73.Visible = true;
	label73.Text = "Edit Mode  Circular";
	groupBox10.Visible = true;

	edit1radioButton.Visible = true;
	edit1radioButton.Text = "Clockwise";
	edit2radioButton.Visible = true;
	edit2radioButton.Text = "Counter Clockwise";
	
	groupBox11.Visible = true;
	edit6radioButton.Visible = true;
	edit6radioButton.Text = "Inside of Circle";
	edit7radioButton.Visible = true;
	edit7radioButton.Text = "Outside of Circle";

	edit1label.Visible = true;
	edit1label.Text = "Start angle";
	edit1.Visible = true;
	edit1.Text = (cutarray[editnumber, 1]).ToString();
	edit2label.Visible = true;
	edit2label.Text = "Rotation degress";
	edit2.Visible = true;
	edit2.Text = (cutarray[editnumber, 2]).ToString();
	edit3label.Visible = true;
	edit3label.Text = "X center";
	edit3.Visible = true;
	edit3.Text = (cutarray[editnumber, 4]).ToString();
	edit4label.Visible = true;
	edit4label.Text = "Y center";
	edit4.Visible = true;
	edit4.Text = (cutarray[editnumber, 5]).ToString();
	edit5label.Visible = true;
	edit5label.Text = "Tool Diamter";
	edit5.Visible = true;
	edit5.Text = (cutarray[editnumber, 6]).ToString();
	edit6label.Visible = true;
	edit6label.Text = "Radius of Circle";
	edit6.Visible = true;
	edit6.Text = (cutarray[editnumber, 8]).ToString();
	edit7label.Visible = true;
	edit7label.Text = "Feedrate";
	edit7.Visible = true;
	edit7.Text = (cutarray[editnumber, 9]).ToString();

	string abc = "";
	if (cutarray[editnumber, 0] == 222) {
		edit1radioButton.Checked = true;
		abc = "Clockwise";
	}
	if (cutarray[editnumber, 0] == 333) {
		edit2radioButton.Checked = true;
		abc = "CounterClockwise";
	}

	if ((cutarray[editnumber, 10]) == 1) {
		edit6radioButton.Checked = true;
	}
	if ((cutarray[editnumber, 10]) == 2) {
		edit7radioButton.Checked = true;
	}
}


// spindle
if ((cutarray[editnumber, 0] == 1003))
{
	// Code 1003 shows both direction buttons but checks neither of them in this block.
	label73.Visible = true;
	label73.Text = "Edit Mode  Spindle";
	groupBox10.Visible = true;
	edit1radioButton.Visible = true;
	edit1radioButton.Text = "Spindle forward";
	edit2radioButton.Visible = true;
	edit2radioButton.Text = "Spindle Reverse";
	edit1label.Visible = true;
	edit1label.Text = "Spindle Speed";
	edit1.Visible = true;
	// The spindle speed is read from column 3 of the selected row.
	edit1.Text = (cutarray[editnumber, 3]).ToString();
}

// z home
if ((cutarray[editnumber, 0] == 1111))
{
	// Code 1111 only shows the five home choices. No row value is read or checked here.
	label73.Visible = true;
	label73.Text = "Edit Mode  Z Home";
	groupBox10.Visible = true;

	edit1radioButton.Visible = true;
	edit1radioButton.Text = "Z Home";
	edit2radioButton.Visible = true;
	edit2radioButton.Text = "W Home";
	edit3radioButton.Visible = true;
	edit3radioButton.Text = "Y Home";
	edit4radioButton.Visible = true;
	edit4radioButton.Text = "X Home";
	edit5radioButton.Visible = true;
	edit5radioButton.Text = "All Home";

}

// program number
if ((cutarray[editnumber, 0] == 9999))
{
	// Program number rows ignore column 12 and read the fixed keys "programnumber" and
	// "programcomment", so every 9999 row shows the same two strings.
	label73.Visible = true;
	label73.Text = "Edit Mode  Program number";
	edit1label.Visible = true;
	edit1label.Text = "Program #";
	edit1.Visible = true;
	edit1.Text = (string)codestrings["programnumber"];
	edit2label.Visible = true;
	edit2label.Text = "Program #";
	edit2.Visible = true;
	edit2.Text = (string)codestrings["programcomment"];
}
// comments m codes g codes
if ((cutarray[editnumber, 0] == 1000))
{
	// Code 1000 uses the same column-12 lookup into codestrings as code 1002, going through a
	// local string.
	label73.Visible = true;
	label73.Text = "Edit Mode  Comments";
	edit1label.Visible = true;
	edit1label.Text = "Comments";
	edit1.Visible = true;
	@string = (int)(cutarray[editnumber, 12]);
	string @string1 = (string)codestrings[@string];
	edit1.Text = @string1;
}


// rapids
if ((cutarray[editnumber, 0] == 0))
{
	// Rapids (code 0) use the same column 1 and column 11 selectors as feed code 111, but each
	// match assigns the header instead of appending to it. The last match therefore wins: column 1
	// = 3 with column 11 = 2 ends with "Edit Mode   Rapid Z".
	if ((cutarray[editnumber, 1]) == 1) {
		label73.Visible = true;
		label73.Text = "Edit Mode  Rapid X";
		edit1label.Visible = true;
		edit1label.Text = "X position";
		edit1.Visible = true;
		edit1.Text = (cutarray[editnumber, 2]).ToString();
	}
	if ((cutarray[editnumber, 1]) == 2) {
		label73.Visible = true;
		label73.Text = "Edit Mode   Rapid Y";
		edit2label.Visible = true;
		edit2label.Text = "Y position";
		edit2.Visible = true;
		edit2.Text = (cutarray[editnumber, 3]).ToString();
	}
	if ((cutarray[editnumber, 1]) == 3) {
		edit1label.Visible = true;
		edit1label.Text = "X position";
		edit1.Text = (cutarray[editnumber, 2]).ToString();
		label73.Visible = true;
		label73.Text = "Edit Mode   Rapid X and Y";
		edit2label.Visible = true;
		edit2label.Text = "Y position";
		edit1.Visible = true;
		edit2.Visible = true;
		edit1.Text = (cutarray[editnumber, 2]).ToString();
		edit2.Text = (cutarray[editnumber, 3]).ToString();
	}
	// A W rapid reuses edit1. With column 1 = 1 and column 11 = 1, edit1 first gets X from column
	// 2 and is then overwritten with W from column 4.
	if ((cutarray[editnumber, 11]) == 1) {
		label73.Visible = true;
		label73.Text = "Edit Mode   Rapid W";
		edit1label.Visible = true;
		edit1label.Text = "W position";
		edit1.Visible = true;
		edit1.Text = (cutarray[editnumber, 4]).ToString();
	}
	if ((cutarray[editnumber, 11]) == 2) {
		label73.Visible = true;
		label73.Text = "Edit Mode   Rapid Z";
		edit1label.Visible = true;
		edit4label.Text = "Z position";
		edit4.Visible = true;
		edit4.Text = (cutarray[editnumber, 5]).ToString();
	}
	// For a W and Z rapid, column 5 is shown under the "Z position" label and column 4 goes into
	// edit2 under the "W position" label.
	if ((cutarray[editnumber, 11]) == 3) {
		label73.Visible = true;
		label73.Text = "Edit Mode   Rapid W & Z";
		edit1label.Visible = true;
		edit1label.Text = "Z position";
		edit1.Visible = true;
		edit1.Text = (cutarray[editnumber, 5]).ToString();
		edit2label.Visible = true;
		edit2label.Text = "W position";
		edit2.Visible = true;
		edit2.Text = (cutarray[editnumber, 4]).ToString();
	}
    
	// Rotary rapids read column 8 into edit1, replacing any X or W value written above. For a
	// plain rapid, the tested column 12 is the axis code rather than a codestrings key.
	if ((cutarray[editnumber, 12]) == 6) {
		label73.Visible = true;
		label73.Text = "Edit Mode   Rapid A";
		edit1label.Visible = true;
		edit1label.Text = "A position";
		edit1.Visible = true;
		edit1.Text = (cutarray[editnumber, 8]).ToString();
	}
	if ((cutarray[editnumber, 12]) == 7) {
		label73.Visible = true;
		label73.Text = "Edit Mode   Rapid B";
		edit1label.Visible = true;
		edit1label.Text = "B position";
		edit1.Visible = true;
		edit1.Text = (cutarray[editnumber, 8]).ToString();
	}
	if ((cutarray[editnumber, 12]) == 8) {
		label73.Visible = true;
		label73.Text = "Edit Mode   Rapid C";
		edit1label.Visible = true;
		edit1label.Text = "C position";
		edit1.Visible = true;
		edit1.Text = (cutarray[editnumber, 8]).ToString();
	}
}


// arcs
if ((cutarray[editnumber, 0] == 2) || (cutarray[editnumber, 0] == 3))
{
	// Line codes 2 and 3 are always shown as arcs here. The end boxes are overwritten with columns
	// 8 and 9, replacing the column 3 and 4 values written earlier.
	endxtextBox.Text = (cutarray[editnumber, 8]).ToString();
	endytextBox.Text = (cutarray[editnumber, 9]).ToString();
	double a1 = cutarray[editnumber, 11];
	double a2 = cutarray[editnumber, 12];
	double a3 = 0;
	// The shown value is the negated sum of columns 11 and 12. For example, 30 and 45 give -75.
	a3 = -1 * a2 - a1;

	double a4 = a3;
	textBox16.Text = a4.ToString();
}


// The edit label is 1-based: index 4 shows "Edit #5". For codes 2 and 3 this text is replaced
// again below.
angleinfolabel.Text = "Edit #" + (editnumber + 1).ToString();


// For code 2 the arc combo shows index 0, and for code 3 index 1. The arc radio button is checked,
// and the shared labels are renamed for centre, radius and rotation.
if ((cutarray[editnumber, 0] == 2) || (cutarray[editnumber, 0] == 3)) {
	arccomboBox.Visible = true;
	if ((cutarray[editnumber, 0]) == 3) {
		arccomboBox.SelectedIndex = 1;
	}
	if ((cutarray[editnumber, 0]) == 2) {
		arccomboBox.SelectedIndex = 0;
	}
	arcradioButton.Checked = true;
	// The second assignment decides the final text, which is "Angle " followed by the linenumber
	// field.
	angleinfolabel.Text = "Circular " + (linenumber).ToString();
	angleinfolabel.Text = "Angle " + (linenumber).ToString();
	label3.Text = "Center X";
	label5.Text = "Center Y";
	label17.Text = "Radius";
	label18.Text = "Degrees of Rotation";
}


}

catch (Exception ex) {
// The exception message is appended after the prompt text. Nothing is rethrown, so the click ends
// here with whatever controls were filled before the failure.
MessageBox.Show("You must enter a value    " + ex.Message);
}



}
}
}
