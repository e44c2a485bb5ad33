/*
 * Edits, redraws, saves and loads a CNC pattern held in cutarray, a table of 13-column rows whose
 * column 0 gives the kind of cut: 1 a line, 2 a clockwise arc, 3 a counterclockwise arc, and 1123
 * a marker that starts a pattern. The Edit button loads one row into the text boxes, and Set
 * writes the boxes back into that row, works out end points and angles, copies the table into
 * cutarray2 and rebuilds the text listing. The draw button walks the rows and traces lines and
 * arcs on the form, in each pattern's colour taken from codestrings. Save flattens the rows into
 * an ArrayList of doubles and writes it and codestrings to one binary stream. Open reads them back
 * in that order, through a binder that admits only a few basic types, and then rebuilds the table
 * and the combo lists.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters;
using System.Runtime.Serialization.Formatters.Binary;

namespace CNCCodeShooter3_751
{
	public partial class patternForm : Form
	{
		/// <summary>
		/// Word for the kind of row just handled. editsetbutton_Click sets it to "line", "Clock" or
		/// "Counter" and writes it into each line of the listing it builds.
		/// </summary>
		private string lineorcircle;

		/// <summary>
		/// Limits what Open may rebuild from a file. BinaryFormatter asks the binder for each type
		/// name it meets, and only the listed collection and primitive types get a Type back. Any
		/// other name throws SerializationException, which the Open handler's first catch reports
		/// before cutarray, codestrings or the file name change.
		/// </summary>
		private sealed class PatternSessionBinder : SerializationBinder
		{
			/// <summary>
			/// assemblyName is ignored, so the type name alone decides, and Type.GetType finds
			/// these core types without an assembly name.
			/// </summary>
			public override Type BindToType(string assemblyName, string typeName)
			{
				if (typeName == "System.Collections.ArrayList" || typeName == "System.Collections.Hashtable" || typeName == "System.String" || typeName == "System.Double" || typeName == "System.Single" || typeName == "System.Int32" || typeName == "System.Int64" || typeName == "System.Boolean")
				{
					return Type.GetType(typeName);
				}
				throw new SerializationException("Unexpected type in pattern file: " + typeName);
			}
		}

		/// <summary>
		/// Parses the zoom factor on every text change. Text that is not a whole number, including
		/// an empty box while retyping, shows a message and leaves zoom and textBox25 as they were.
		/// </summary>
		private void anglezoomtextBox_TextChanged(global::System.Object sender, global::System.EventArgs e)
		{
			try
			{
				this.zoom = global::System.Int32.Parse(this.anglezoomtextBox.Text);
				this.textBox25.Text = this.anglezoomtextBox.Text;
			}
			catch (global::System.Exception ex)
			{
				global::System.Windows.Forms.MessageBox.Show("You must enter a value    " + ex.Message);
			}
		}

		/// <summary>
		/// Puts the entry fields into line mode: the arc-only boxes and labels are hidden, and the
		/// two coordinate boxes are labelled as the end point.
		/// </summary>
		private void lineradioButton_CheckedChanged(global::System.Object sender, global::System.EventArgs e)
		{
			this.label16.Visible = false;
			this.label17.Visible = false;
			this.label18.Visible = false;
			this.textBox15.Visible = false;
			this.textBox16.Visible = false;
			this.plusradioButton.Text = "Plus";
			this.minusradioButton.Text = "Minus";
			this.arccomboBox.Visible = false;
			this.angleinfolabel.Text = "Line " + this.linenumber.ToString();
			this.label3.Text = "  End X";
			this.label5.Text = "  End Y";
		}

		/// <summary>
		/// Puts the entry fields into angle mode: the same two boxes are relabelled as angle and
		/// length. Nothing here converts their values.
		/// </summary>
		private void angleradioButton_CheckedChanged(global::System.Object sender, global::System.EventArgs e)
		{
			this.textBox15.Visible = false;
			this.textBox16.Visible = false;
			this.label16.Visible = false;
			this.label17.Visible = false;
			this.label18.Visible = false;
			this.plusradioButton.Text = "Plus";
			this.minusradioButton.Text = "Minus";
			this.arccomboBox.Visible = false;
			this.angleinfolabel.Text = "Angle " + this.linenumber.ToString();
			this.label3.Text = "Angle";
			this.label5.Text = "Length";
		}

		/// <summary>
		/// Puts the entry fields into arc mode: the coordinate boxes take the centre, textBox15 and
		/// textBox16 take radius and degrees of rotation, and the direction combo is shown. Only
		/// while linenumber is 1 are the plus and minus buttons renamed Outside and Inside.
		/// </summary>
		private void arcradioButton_CheckedChanged(global::System.Object sender, global::System.EventArgs e)
		{
			if (this.linenumber == 1)
			{
				this.plusradioButton.Text = "Outside";
				this.minusradioButton.Text = "Inside";
			}
			this.label16.Visible = true;
			this.label17.Visible = true;
			this.label18.Visible = true;
			this.arccomboBox.Visible = true;
			this.angleinfolabel.Text = "Circular " + this.linenumber.ToString();
			this.label3.Text = "Center X";
			this.label5.Text = "Center Y";
			this.textBox15.Visible = true;
			this.textBox16.Visible = true;
			this.label17.Text = "Radius";
			this.label18.Text = "Degrees of Rotation";
		}

		/// <summary>
		/// Loads row editnumber into the text boxes so that Set can write it back. editnumber is
		/// the combo's SelectedIndex, and Open adds the numbers from 1 upward, so combo item k
		/// selects row k - 1.
		/// </summary>
		private void angleeditbutton_Click(global::System.Object sender, global::System.EventArgs e)
		{
			try
			{
			this.editnumber = this.angleeditcomboBox.SelectedIndex;
			this.line1startx = (float)this.cutarray[this.editnumber, 1];
			this.line1starty = (float)this.cutarray[this.editnumber, 2];
			this.line1endx = (float)this.cutarray[this.editnumber, 3];
			this.line1endy = (float)this.cutarray[this.editnumber, 4];
			this.line1angle = (float)this.cutarray[this.editnumber, 5];
			this.anglefeedrate = this.cutarray[this.editnumber, 6];
			this.startxtextBox.Text = this.line1startx.ToString();
			this.startytextBox.Text = this.line1starty.ToString();
			this.endxtextBox.Text = this.line1endx.ToString();
			this.endytextBox.Text = this.line1endy.ToString();
			// For an arc, the end boxes show the centre from columns 8 and 9, and the rotation is
			// recovered from the stored angles. Set stores end = -start - rotation, so rotation =
			// -start - end. Example: start 0 and end -90 give 90, and a counterclockwise row with
			// end 90 gives -90.
			if (this.cutarray[this.editnumber, 0] == 2.0 || this.cutarray[this.editnumber, 0] == 3.0)
			{
				this.endxtextBox.Text = this.cutarray[this.editnumber, 8].ToString();
				this.endytextBox.Text = this.cutarray[this.editnumber, 9].ToString();
				double endAngle = this.cutarray[this.editnumber, 11];
				double startAngle = this.cutarray[this.editnumber, 12];
				double rotation = -1.0 * startAngle - endAngle;
				this.textBox16.Text = rotation.ToString();
			}
			int displayNumber = this.editnumber + 1;
			this.angleinfolabel.Text = "Edit #" + displayNumber.ToString();
			// Invalidate only queues a repaint of the form.
			base.Invalidate();
			if (this.cutarray[this.editnumber, 0] == 2.0 || this.cutarray[this.editnumber, 0] == 3.0)
			{
				this.arccomboBox.Visible = true;
				if (this.cutarray[this.editnumber, 0] == 3.0)
				{
					this.arccomboBox.SelectedIndex = 1;
				}
				if (this.cutarray[this.editnumber, 0] == 2.0)
				{
					this.arccomboBox.SelectedIndex = 0;
				}
				// Setting Checked runs arcradioButton_CheckedChanged only when the button was not
				// checked before. The label settings below apply in both cases.
				this.arcradioButton.Checked = true;
				this.angleinfolabel.Text = "Circular " + this.linenumber.ToString();
				this.angleinfolabel.Text = "Angle " + this.linenumber.ToString();
				this.label3.Text = "Center X";
				this.label5.Text = "Center Y";
				this.label17.Text = "Radius";
				this.label18.Text = "Degrees of Rotation";
			}
			}
			catch (global::System.Exception ex)
			{
				// With no row chosen, SelectedIndex is -1 and no row is read.
				global::System.Windows.Forms.MessageBox.Show("You must enter a value    " + ex.Message);
			}
		}

		/// <summary>
		/// Writes the text boxes back into row editnumber, which the Edit button set. The stored
		/// type picks the line branch or the arc branch. A type that is neither, such as a 1123
		/// marker, changes no row but still rebuilds the listing.
		/// </summary>
		private void editsetbutton_Click(global::System.Object sender, global::System.EventArgs e)
		{
			try
			{
			// Convert.ToInt32 rounds the stored type to the nearest whole number before the
			// comparisons.
			double cutType = global::System.Convert.ToInt32(this.cutarray[this.editnumber, 0]);
			if (cutType == 1.0)
			{
				this.lineorcircle = "line";
				this.angleinfolabel.Text = string.Concat(new object[]
				{
					"Line ",
					this.editnumber,
					1.ToString()
				});
				this.label3.Text = "End X";
				this.label5.Text = "End Y";
				this.line1startx = global::System.Single.Parse(this.startxtextBox.Text);
				this.line1starty = global::System.Single.Parse(this.startytextBox.Text);
				this.line1endx = global::System.Single.Parse(this.endxtextBox.Text);
				this.line1endy = global::System.Single.Parse(this.endytextBox.Text);
				this.angletooldiameter = global::System.Single.Parse(this.angletooldiametertextBox.Text);
				this.anglefeedrate = global::System.Double.Parse(this.anglefeedtextBox.Text);
				// Atan of dx / dy measures from the Y axis; the branches below turn it into the
				// heading counterclockwise from +X, as the arc branch does. Worked example: start
				// (0,0), end (1,1) gives 90 - 45 = 45.
				this.line1angle = (double)((this.line1endx - this.line1startx) / (this.line1endy - this.line1starty));
				// The quotient is taken in float, so a dy of 0 gives infinity or NaN instead of an
				// exception, and Atan of plus or minus infinity is plus or minus 90. The branches
				// below replace those cases: dx < 0 with dy 0 ends at 90 + 90 = 180, dx > 0 with
				// dy 0 is set to 0, and a zero-length line (NaN) is set to 90. Other examples:
				// (-1,1) gives 135, (-1,-1) gives 225 and (1,-1) gives 315.
				this.line1angle = global::System.Math.Atan(this.line1angle) * 57.29577951308232;
				if (this.line1endx == this.line1startx && this.line1endy >= this.line1starty)
				{
					this.line1angle = 90.0;
				}
				if (this.line1endx == this.line1startx && this.line1endy < this.line1starty)
				{
					this.line1angle = 270.0;
				}
				if (this.line1endx < this.line1startx && this.line1endy >= this.line1starty)
				{
					this.line1angle = 90.0 + global::System.Math.Abs(this.line1angle);
				}
				if (this.line1endx < this.line1startx && this.line1endy < this.line1starty)
				{
					this.line1angle = 270.0 - this.line1angle;
				}
				if (this.line1endx > this.line1startx && this.line1endy > this.line1starty)
				{
					this.line1angle = 90.0 - this.line1angle;
				}
				if (this.line1endx > this.line1startx && this.line1endy < this.line1starty)
				{
					this.line1angle = 270.0 + global::System.Math.Abs(this.line1angle);
				}
				if (this.line1endx > this.line1startx && this.line1endy == this.line1starty)
				{
					this.line1angle = 0.0;
				}
				this.differanceline1X = this.line1endx - this.line1startx;
				this.differanceline1Y = this.line1endy - this.line1starty;
				this.incrementline1y = this.differanceline1Y / 100f;
				this.newline1y = this.line1starty;
				// Column layout the rest of the file relies on: 0 type, 1-2 start, 3-4 end, 5
				// heading, 6 feed rate, 7 the row's label number, 8-12 arc data. A line row gets
				// label editnumber + 1 and fills columns 8 to 12 with 1.0.
				this.cutarray[this.editnumber, 0] = 1.0;
				this.cutarray[this.editnumber, 1] = (double)this.line1startx;
				this.cutarray[this.editnumber, 2] = (double)this.line1starty;
				this.cutarray[this.editnumber, 3] = (double)this.line1endx;
				this.cutarray[this.editnumber, 4] = (double)this.line1endy;
				this.cutarray[this.editnumber, 5] = this.line1angle;
				this.cutarray[this.editnumber, 6] = this.anglefeedrate;
				this.cutarray[this.editnumber, 7] = (double)(this.editnumber + 1);
				this.cutarray[this.editnumber, 8] = 1.0;
				this.cutarray[this.editnumber, 9] = 1.0;
				this.cutarray[this.editnumber, 10] = 1.0;
				this.cutarray[this.editnumber, 11] = 1.0;
				this.cutarray[this.editnumber, 12] = 1.0;
				// cutarray2 is rebuilt with linenumber + 1 rows and takes a flat copy of every
				// cell. Array.Copy throws if cutarray holds more cells than that, and the catch
				// then reports it after the row has already been written.
				this.cutarray2 = new double[this.linenumber + 1, 13];
				global::System.Array.Copy(this.cutarray, this.cutarray2, this.cutarray.Length);
			}
			// In the arc branch, the start comes from the start boxes, the centre from the end
			// boxes and the signed rotation from textBox16. The radius is the start point's
			// distance from the centre, so textBox15 is not read. Example: start (1,0) with centre
			// (0,0) gives radius 1.
			if (cutType == 2.0 || cutType == 3.0)
			{
				// An arc keeps the label number already in column 7.
				double lineLabel = this.cutarray[this.editnumber, 7];
				this.line1startx = global::System.Single.Parse(this.startxtextBox.Text);
				this.line1starty = global::System.Single.Parse(this.startytextBox.Text);
				double centerX = (double)global::System.Single.Parse(this.endxtextBox.Text);
				double centerY = (double)global::System.Single.Parse(this.endytextBox.Text);
				double rotation = global::System.Double.Parse(this.textBox16.Text);
				double arcRadius = global::System.Math.Sqrt((centerX - (double)this.line1startx) * (centerX - (double)this.line1startx) + (centerY - (double)this.line1starty) * (centerY - (double)this.line1starty));
				this.angletooldiameter = global::System.Single.Parse(this.angletooldiametertextBox.Text);
				this.anglefeedrate = global::System.Double.Parse(this.anglefeedtextBox.Text);
				// The start angle is the start point's angle about the centre, negated.
				double startAngle = -1.0 * global::System.Math.Atan2((double)this.line1starty - centerY, (double)this.line1startx - centerX) * 57.29577951308232;
				// A start point directly above, below or beside the centre is given a fixed angle.
				if ((double)this.line1startx == centerX)
				{
					// Atan2 gives -90 after negation for a point straight above the centre; these
					// cases store 270 and 90 instead. So points on an axis come out between 0 and
					// 360, while other points keep Atan2's -180 to 180 range. Example: start (0,1)
					// about (0,0) gives 270, and start (1,1) gives -45. The negation fits drawing,
					// where y is flipped on screen and AddArc angles turn clockwise, because
					// button1_Click passes column 12 to AddArc unchanged.
					if ((double)this.line1starty > centerY)
					{
						startAngle = 270.0;
					}
					if ((double)this.line1starty < centerY)
					{
						startAngle = 90.0;
					}
				}
				if ((double)this.line1starty == centerY)
				{
					if ((double)this.line1startx > centerX)
					{
						startAngle = 0.0;
					}
					if ((double)this.line1startx < centerX)
					{
						startAngle = 180.0;
					}
				}
				// SelectedItem is null when no direction is chosen, and the ToString call then
				// throws into the catch. A text matching neither item leaves type 9, which the
				// listing and the drawing both skip.
				string direction = this.arccomboBox.SelectedItem.ToString();
				double newCutType = 9.0;
				if (direction == "Clockwise")
				{
					this.lineorcircle = "Clock";
					newCutType = 2.0;
					// Clockwise forces the rotation positive and counterclockwise forces it
					// negative, whatever sign was typed.
					rotation = global::System.Math.Abs(rotation);
				}
				if (direction == "CounterClockwise")
				{
					this.lineorcircle = "Counter";
					newCutType = 3.0;
					rotation = -1.0 * global::System.Math.Abs(rotation);
				}
				double appliedRotation = rotation;
				// -startAngle is the start point's angle in part coordinates, counterclockwise
				// from +X, and subtracting a positive rotation turns clockwise. Example: centre
				// (0,0), start (1,0), clockwise 90 gives start 0 and end -90, so the end point is
				// (0,-1) up to float rounding.
				double endAngle = -1.0 * startAngle - appliedRotation;
				this.line1endx = (float)(global::System.Math.Cos(endAngle * 0.017453292519943295) * arcRadius + centerX);
				this.line1endy = (float)(global::System.Math.Sin(endAngle * 0.017453292519943295) * arcRadius + centerY);
				this.line1angle = (double)((this.line1endx - this.line1startx) / (this.line1endy - this.line1starty));
				this.line1angle = global::System.Math.Atan(this.line1angle) * 57.29577951308232;
				if (this.line1endx == this.line1startx && this.line1endy >= this.line1starty)
				{
					this.line1angle = 90.0;
				}
				if (this.line1endx == this.line1startx && this.line1endy < this.line1starty)
				{
					this.line1angle = 270.0;
				}
				if (this.line1endx < this.line1startx && this.line1endy >= this.line1starty)
				{
					this.line1angle = 90.0 + global::System.Math.Abs(this.line1angle);
				}
				if (this.line1endx < this.line1startx && this.line1endy < this.line1starty)
				{
					this.line1angle = 270.0 - this.line1angle;
				}
				if (this.line1endx > this.line1startx && this.line1endy > this.line1starty)
				{
					this.line1angle = 90.0 - this.line1angle;
				}
				if (this.line1endx > this.line1startx && this.line1endy < this.line1starty)
				{
					this.line1angle = 270.0 + global::System.Math.Abs(this.line1angle);
				}
				if (this.line1endx > this.line1startx && this.line1endy == this.line1starty)
				{
					this.line1angle = 0.0;
				}
				this.differanceline1X = this.line1endx - this.line1startx;
				this.differanceline1Y = this.line1endy - this.line1starty;
				this.incrementline1y = this.differanceline1Y / 100f;
				this.newline1y = this.line1starty;
				this.cutarray[this.editnumber, 0] = newCutType;
				this.cutarray[this.editnumber, 1] = (double)this.line1startx;
				this.cutarray[this.editnumber, 2] = (double)this.line1starty;
				this.cutarray[this.editnumber, 3] = (double)this.line1endx;
				this.cutarray[this.editnumber, 4] = (double)this.line1endy;
				// For an arc, column 5 holds the start angle plus 45, not a heading. Column 11
				// holds the end angle in part terms and column 12 the negated start angle; the
				// Edit and draw code combine these two.
				this.cutarray[this.editnumber, 5] = startAngle + 45.0;
				this.cutarray[this.editnumber, 6] = this.anglefeedrate;
				this.cutarray[this.editnumber, 7] = lineLabel;
				this.cutarray[this.editnumber, 8] = centerX;
				this.cutarray[this.editnumber, 9] = centerY;
				this.cutarray[this.editnumber, 10] = arcRadius;
				this.cutarray[this.editnumber, 11] = endAngle;
				this.cutarray[this.editnumber, 12] = startAngle;
				this.cutarray2 = new double[this.linenumber + 1, 13];
				global::System.Array.Copy(this.cutarray, this.cutarray2, this.cutarray.Length);
			}
			// Rebuilds the listing from rows 0 to linenumber - 2. After Open sets linenumber to
			// the row count plus one, that covers every row. Marker rows and other types add
			// nothing. Numbers use "0.0###", so 3 shows as 3.0 and 1.23456 as 1.2346.
			this.linesandangles = "";
			for (int i = 0; i < this.linenumber - 1; i++)
			{
				if (this.cutarray[i, 0] == 1.0)
				{
					this.lineorcircle = "line";
					this.linesandangles = string.Concat(new object[]
					{
						this.linesandangles,
						this.cutarray[i, 7],
						" ",
						this.lineorcircle,
						" startX=",
						this.cutarray[i, 1].ToString("0.0###"),
						" startY=",
						this.cutarray[i, 2].ToString("0.0###"),
						" endX",
						this.cutarray[i, 3].ToString("0.0###"),
						" endY",
						this.cutarray[i, 4].ToString("0.0###"),
						"  <1=",
						this.cutarray[i, 5].ToString("0.0###"),
						"\r\n"
					});
				}
				if (this.cutarray[i, 0] == 2.0)
				{
					this.lineorcircle = "Clock";
					this.linesandangles = string.Concat(new object[]
					{
						this.linesandangles,
						this.cutarray[i, 7],
						" ",
						this.lineorcircle,
						" startX=",
						this.cutarray[i, 1].ToString("0.0###"),
						" startY=",
						this.cutarray[i, 2].ToString("0.0###"),
						" endX",
						this.cutarray[i, 3].ToString("0.0###"),
						" endY",
						this.cutarray[i, 4].ToString("0.0###"),
						"  <radius=",
						this.cutarray[i, 10].ToString("0.0###"),
						"  <arc=",
						this.cutarray[i, 12].ToString("0.0###"),
						"  <end=",
						this.cutarray[i, 11].ToString("0.0###"),
						"\r\n"
					});
				}
				if (this.cutarray[i, 0] == 3.0)
				{
					this.lineorcircle = "Counter";
					this.linesandangles = string.Concat(new object[]
					{
						this.linesandangles,
						this.cutarray[i, 7],
						" ",
						this.lineorcircle,
						" startX=",
						this.cutarray[i, 1].ToString("0.0###"),
						" startY=",
						this.cutarray[i, 2].ToString("0.0###"),
						" endX",
						this.cutarray[i, 3].ToString("0.0###"),
						" endY",
						this.cutarray[i, 4].ToString("0.0###"),
						"  <radius=",
						this.cutarray[i, 10].ToString("0.0###"),
						"  <arc=",
						this.cutarray[i, 12].ToString("0.0###"),
						"  <end=",
						this.cutarray[i, 11].ToString("0.0###"),
						"\r\n"
					});
				}
			}
			this.angleinfotextBox.Text = this.linesandangles;
			}
			catch (global::System.Exception ex)
			{
				// A value that is no number leaves the row as it was.
				global::System.Windows.Forms.MessageBox.Show("You must enter a value    " + ex.Message);
			}
		}

		/// <summary>
		/// Draws one hole outline at (x, y) for the drill cycle in drillcode: a circle whose
		/// diameter is the tool diameter times zoom, so 0.5 at zoom 20 gives 10 pixels. G81, G84
		/// and G83 each set their own colour fields and a width of 2, 3 or 4 for zoom below 10, 10
		/// to 24, and 25 to 49. At zoom 50 or more, and for G73 and G85, the width stays 10. G73
		/// and G85 use the colour fields as they stand on entry. Any other code draws nothing.
		/// </summary>
		private void bolthole()
		{
			global::System.Drawing.Pen pen = new global::System.Drawing.Pen(global::System.Drawing.Color.FromArgb(255, this.color, this.gcolor, this.bcolor), 10f);
			// CreateGraphics draws straight onto the form, so the circle lasts only until the next
			// repaint.
			global::System.Drawing.Graphics graphics = base.CreateGraphics();
			global::System.Drawing.Drawing2D.GraphicsPath graphicsPath = new global::System.Drawing.Drawing2D.GraphicsPath();
			try
			{
				if (this.drillcode == "G81" || this.drillcode == "G83" || this.drillcode == "G73" || this.drillcode == "G84" || this.drillcode == "G83" || this.drillcode == "G85")
				{
					if (this.drillcode == "G81")
					{
						this.movement = "";
						this.bcolor = 225;
						this.color = 50;
						this.gcolor = 200;
						pen = new global::System.Drawing.Pen(global::System.Drawing.Color.FromArgb(255, this.color, this.gcolor, this.bcolor), 10f);
						if (this.zoom < 10)
						{
							pen.Width = 2f;
						}
						if (this.zoom > 9 && this.zoom < 25)
						{
							pen.Width = 3f;
						}
						if (this.zoom > 24 && this.zoom < 50)
						{
							pen.Width = 4f;
						}
					}
					if (this.drillcode == "G84")
					{
						this.movement = "";
						this.bcolor = 25;
						this.color = 250;
						this.gcolor = 200;
						pen = new global::System.Drawing.Pen(global::System.Drawing.Color.FromArgb(255, this.color, this.gcolor, this.bcolor), 10f);
						if (this.zoom < 10)
						{
							pen.Width = 2f;
						}
						if (this.zoom > 9 && this.zoom < 25)
						{
							pen.Width = 3f;
						}
						if (this.zoom > 24 && this.zoom < 50)
						{
							pen.Width = 4f;
						}
					}
					if (this.drillcode == "G83")
					{
						this.movement = "";
						this.bcolor = 25;
						this.color = 20;
						this.gcolor = 255;
						pen = new global::System.Drawing.Pen(global::System.Drawing.Color.FromArgb(255, this.color, this.gcolor, this.bcolor), 10f);
						if (this.zoom < 10)
						{
							pen.Width = 2f;
						}
						if (this.zoom > 9 && this.zoom < 25)
						{
							pen.Width = 3f;
						}
						if (this.zoom > 24 && this.zoom < 50)
						{
							pen.Width = 4f;
						}
					}
					this.ztdiam = this.toolDiameter * (float)this.zoom;
					this.movement = "";
					graphicsPath.AddArc(this.x - this.ztdiam / 2f, this.y - this.ztdiam / 2f, this.ztdiam, this.ztdiam, 0f, 360f);
					graphics.DrawPath(pen, graphicsPath);
					pen.Dispose();
				}
			}
			catch (global::System.Exception ex)
			{
				global::System.Windows.Forms.MessageBox.Show("Invalid Input:" + ex.Message);
			}
		}

		/// <summary>
		/// Redraws the whole pattern. It resets the closing and index state and stops timer01. With
		/// a tool diameter entered, it clears the form with Refresh and traces the rows into one
		/// path per pattern.
		/// </summary>
		private void button1_Click(global::System.Object sender, global::System.EventArgs e)
		{
			this.refresh = 0;
			this.isclosedlabel.Text = "false";
			this.button12.Show();
			this.button6.Show();
			this.arrayindex = 0;
			this.textBox11.Text = "0";
			this.debugcodex = "";
			this.debugcodey = "";
			this.isclosed = false;
			this.timer01.Enabled = false;
			try
			{
				if (this.angletooldiametertextBox.Text != "")
				{
					global::System.Drawing.Drawing2D.GraphicsPath graphicsPath = new global::System.Drawing.Drawing2D.GraphicsPath();
					global::System.Drawing.Graphics graphics = base.CreateGraphics();
					global::System.Drawing.Pen pen = new global::System.Drawing.Pen(global::System.Drawing.Color.Green);
					pen.Width = 2f;
					base.Refresh();
					int patternNumber = 1;
					// cutCount is the row count, and the loop stops one row short of it, so rows 0
					// to cutCount - 2 are drawn.
					int cutCount = this.cutarray.Length / 13;
					int i = 0;
					while (i < cutCount - 1)
					{
						try
						{
							// A marker row closes the current pattern: its path is drawn in the
							// colour it was built with and then emptied. The pattern number for
							// the rows that follow comes from column 12. Rows before the first
							// marker use pattern 1.
							if (this.cutarray[i, 0] == 1123.0)
							{
								graphics.DrawPath(pen, graphicsPath);
								graphicsPath.Reset();
								patternNumber = (int)this.cutarray[i, 12];
							}
							// Colour names come from codestrings under "patterncolor" plus the
							// number, looked up for every row. A missing key gives null, no name
							// matches, and the pen keeps its previous colour. A stored value that
							// is not a string throws into the inner catch, which shows a message
							// and goes on with the row.
							string colorName = (string)this.codestrings["patterncolor" + patternNumber];
							if (colorName == "Blue")
							{
								pen.Color = global::System.Drawing.Color.Blue;
							}
							if (colorName == "Green")
							{
								pen.Color = global::System.Drawing.Color.Green;
							}
							if (colorName == "Black")
							{
								pen.Color = global::System.Drawing.Color.Black;
							}
							if (colorName == "Red")
							{
								pen.Color = global::System.Drawing.Color.Red;
							}
							if (colorName == "Maroon")
							{
								pen.Color = global::System.Drawing.Color.Maroon;
							}
							if (colorName == "Teal")
							{
								pen.Color = global::System.Drawing.Color.Teal;
							}
							if (colorName == "Olive")
							{
								pen.Color = global::System.Drawing.Color.Olive;
							}
							if (colorName == "Navy")
							{
								pen.Color = global::System.Drawing.Color.Navy;
							}
							if (colorName == "Purple")
							{
								pen.Color = global::System.Drawing.Color.Purple;
							}
							if (colorName == "Gray")
							{
								pen.Color = global::System.Drawing.Color.Gray;
							}
							if (colorName == "Silver")
							{
								pen.Color = global::System.Drawing.Color.Silver;
							}
							if (colorName == "Lime")
							{
								pen.Color = global::System.Drawing.Color.Lime;
							}
							if (colorName == "Yellow")
							{
								pen.Color = global::System.Drawing.Color.Yellow;
							}
							if (colorName == "Fuchsia")
							{
								pen.Color = global::System.Drawing.Color.Fuchsia;
							}
							if (colorName == "Aqua")
							{
								pen.Color = global::System.Drawing.Color.Aqua;
							}
							if (colorName == "White")
							{
								pen.Color = global::System.Drawing.Color.White;
							}
						}
						catch (global::System.Exception ex)
						{
							global::System.Windows.Forms.MessageBox.Show("Color value    " + ex.Message);
						}
						if (this.cutarray[i, 0] == 1.0)
						{
							this.line1startx = (float)this.cutarray[i, 1];
							this.line1starty = (float)this.cutarray[i, 2];
							this.line1endx = (float)this.cutarray[i, 3];
							this.line1endy = (float)this.cutarray[i, 4];
							this.line1angle = (float)this.cutarray[i, 5];
							this.anglefeedrate = (float)this.cutarray[i, 6];
							// The tool diameter box is parsed for each line row. Text that is not
							// a number ends the whole drawing through the outer catch.
							this.angletooldiameter = global::System.Single.Parse(this.angletooldiametertextBox.Text);
							// Part coordinates map to the screen as x = screenhalfw + x times zoom
							// and y = screenhalfh - (y + shifty) times zoom, so +Y points up.
							// Example: screenhalfw 300, zoom 10 and x 2 give 320.
							graphicsPath.AddLine((float)this.screenhalfw + this.line1startx * (float)this.zoom, (float)this.screenhalfh - (this.line1starty + (float)this.shifty) * (float)this.zoom, (float)this.screenhalfw + this.line1endx * (float)this.zoom, (float)this.screenhalfh - (this.line1endy + (float)this.shifty) * (float)this.zoom);
						}
						if (this.cutarray[i, 0] == 2.0 || this.cutarray[i, 0] == 3.0)
						{
							this.differanceline1X = this.line1endx - this.line1startx;
							this.differanceline1Y = this.line1endy - this.line1starty;
							this.incrementline1y = this.differanceline1Y / 100f;
							this.newline1y = this.line1starty;
							this.line1startx = (float)this.cutarray[i, 1];
							this.line1starty = (float)this.cutarray[i, 2];
							this.line1endx = (float)this.cutarray[i, 3];
							this.line1endy = (float)this.cutarray[i, 4];
							this.anglefeedrate = (float)this.cutarray[i, 6];
							double centerX = this.cutarray[i, 8];
							double centerY = this.cutarray[i, 9];
							double arcRadius = this.cutarray[i, 10];
							double sweepAngle = this.cutarray[i, 11];
							// The sweep is -(column 11) - column 12. Because Set stores column 11
							// = -start - rotation, this equals the typed rotation. Example: start
							// 0 with rotation 90 stores -90 and 0, giving a sweep of 90, clockwise
							// on screen.
							sweepAngle = -1.0 * sweepAngle;
							double startAngle = this.cutarray[i, 12];
							sweepAngle = -1.0 * startAngle + sweepAngle;
							double offsetX = centerX - (double)this.line1startx;
							double offsetY = centerY - (double)this.line1starty;
							// AddArc takes the circle's bounding box. The start point offsets
							// cancel, so the left edge works out to centreX - radius and the top
							// to centreY + radius + shifty before the flip. Example: centre (0,0),
							// radius 1, zoom 10 and screenhalfw 300 give a left edge of 290.
							graphicsPath.AddArc((float)this.screenhalfw + (float)this.zoom * (this.line1startx - (float)(arcRadius - offsetX)), (float)this.screenhalfh - (this.line1starty + (float)(arcRadius + offsetY) + (float)this.shifty) * (float)this.zoom, (float)(arcRadius * 2.0) * (float)this.zoom, (float)(arcRadius * 2.0) * (float)this.zoom, (float)startAngle, (float)sweepAngle);
						}
						i++;
					}
					// Rows after the last marker are drawn here, in the last colour set.
					graphics.DrawPath(pen, graphicsPath);
				}
				if (this.angletooldiametertextBox.Text == "")
				{
					global::System.Windows.Forms.MessageBox.Show("You must enter a Tool Diameter");
				}
			}
			catch (global::System.Exception ex2)
			{
				global::System.Windows.Forms.MessageBox.Show("You must enter a value    " + ex2.Message);
			}
		}

		private void button12_Click(global::System.Object sender, global::System.EventArgs e)
		{
			// Refresh repaints the form, which also wipes the pattern that button1_Click drew with
			// CreateGraphics.
			this.hideGrid = false;
			base.Refresh();
		}

		private void button6_Click(global::System.Object sender, global::System.EventArgs e)
		{
			// As with showing the grid, the repaint also wipes the drawn pattern.
			this.hideGrid = true;
			base.Refresh();
		}

		/// <summary>
		/// Saves to the current file name, or asks for one when strfilename is empty and keeps the
		/// chosen name for later saves. Rows are flattened in order, 13 boxed doubles each, so row
		/// r, column c sits at 13r + c; Open relies on that order.
		/// </summary>
		private void saveToolStripMenuItem_Click(object sender, global::System.EventArgs e)
		{
			try
			{
				global::System.Collections.ArrayList arrayList = new global::System.Collections.ArrayList();
				this.cutarraylength = this.cutarray.Length / 13;
				int row = 1;
				while (row <= this.cutarraylength)
				{
					arrayList.Add(this.cutarray[row - 1, 0]);
					arrayList.Add(this.cutarray[row - 1, 1]);
					arrayList.Add(this.cutarray[row - 1, 2]);
					arrayList.Add(this.cutarray[row - 1, 3]);
					arrayList.Add(this.cutarray[row - 1, 4]);
					arrayList.Add(this.cutarray[row - 1, 5]);
					arrayList.Add(this.cutarray[row - 1, 6]);
					arrayList.Add(this.cutarray[row - 1, 7]);
					arrayList.Add(this.cutarray[row - 1, 8]);
					arrayList.Add(this.cutarray[row - 1, 9]);
					arrayList.Add(this.cutarray[row - 1, 10]);
					arrayList.Add(this.cutarray[row - 1, 11]);
					arrayList.Add(this.cutarray[row - 1, 12]);
					row++;
				}
				if (this.strfilename != "")
				{
					// OpenOrCreate does not shorten an existing file. The list and the table are
					// written from its start, and Open reads only those two objects.
					global::System.IO.FileStream fileStream = new global::System.IO.FileStream(this.strfilename, global::System.IO.FileMode.OpenOrCreate, global::System.IO.FileAccess.Write);
					global::System.Runtime.Serialization.Formatters.Binary.BinaryFormatter binaryFormatter = new global::System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
					// The list and codestrings go into the same stream one after the other, and
					// Open must read them back in this order.
					binaryFormatter.Serialize(fileStream, arrayList);
					binaryFormatter.Serialize(fileStream, this.codestrings);
					fileStream.Close();
				}
				if (this.strfilename == "")
				{
					global::System.Windows.Forms.SaveFileDialog saveFileDialog = new global::System.Windows.Forms.SaveFileDialog();
					saveFileDialog.InitialDirectory = global::System.Environment.GetFolderPath(global::System.Environment.SpecialFolder.Personal);
					saveFileDialog.Filter = "CodeShooter Pattern session (*.cps)|*.cps|All Files (*.*)|*.*";
					if (saveFileDialog.ShowDialog(this) == global::System.Windows.Forms.DialogResult.OK)
					{
						this.strfilename = saveFileDialog.FileName;
						global::System.IO.FileStream fileStream2 = new global::System.IO.FileStream(this.strfilename, global::System.IO.FileMode.OpenOrCreate, global::System.IO.FileAccess.Write);
						this.filelabel.Text = this.strfilename;
						global::System.Runtime.Serialization.Formatters.Binary.BinaryFormatter binaryFormatter2 = new global::System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
						binaryFormatter2.Serialize(fileStream2, arrayList);
						binaryFormatter2.Serialize(fileStream2, this.codestrings);
						fileStream2.Close();
					}
				}
			}
			catch (global::System.Exception ex)
			{
				global::System.Windows.Forms.MessageBox.Show("Failed to Save file:" + ex.Message);
			}
			finally
			{
				// finally also runs after a failed save or a cancelled dialog, so this line is
				// added in every case.
				this.anglecodetextBox.Text = this.anglecodetextBox.Text + global::System.Environment.NewLine + "Object 'myStore' serialized!";
			}
		}

		/// <summary>
		/// Loads a session. Cancelling the dialog returns with nothing changed, and a read error
		/// shows a message and returns before cutarray or codestrings change. The filter offers NC
		/// and PSR files too, but every file is read with the binary formatter.
		/// </summary>
		private void openToolStripMenuItem_Click(object sender, global::System.EventArgs ea)
		{
			global::System.Collections.ArrayList arrayList = new global::System.Collections.ArrayList();
			int count = 0;
			string countText = "";
			global::System.Windows.Forms.OpenFileDialog openFileDialog = new global::System.Windows.Forms.OpenFileDialog();
			openFileDialog.InitialDirectory = global::System.Environment.GetFolderPath(global::System.Environment.SpecialFolder.Personal);
			openFileDialog.Filter = "CodeShooter Pattern session (*.cps)|*.cps|NC Files(*.NC)|*.NC|PSR Files(*.psr)|*.psr|All Files (*.*)|*.*";
			if (openFileDialog.ShowDialog(this) == global::System.Windows.Forms.DialogResult.OK)
			{
				try
				{
					global::System.IO.FileStream fileStream = new global::System.IO.FileStream(openFileDialog.FileName, global::System.IO.FileMode.Open, global::System.IO.FileAccess.Read);
					global::System.Runtime.Serialization.Formatters.Binary.BinaryFormatter binaryFormatter = new global::System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
					binaryFormatter.Binder = new PatternSessionBinder();
					arrayList = (global::System.Collections.ArrayList)binaryFormatter.Deserialize(fileStream);
					this.codestrings = (global::System.Collections.Hashtable)binaryFormatter.Deserialize(fileStream);
					count = arrayList.Count;
					countText = count.ToString();
					fileStream.Close();
					// The name is kept only for a file that loaded, so a later Save never writes
					// over a file that is no pattern.
					this.strfilename = openFileDialog.FileName;
					this.filelabel.Text = this.strfilename;
				}
				catch (global::System.Exception ex)
				{
					global::System.Windows.Forms.MessageBox.Show("Failed to Open file:" + ex.Message);
					return;
				}
			}
			else
			{
				return;
			}
			// Only a file read in full replaces the pattern in the window.
			try
			{
				// Integer division: items past the last full group of 13 fall on a row that does
				// not exist and throw into the second catch.
				count /= 13;
				this.cutarray = new double[count, 13];
				this.cutarray2 = new double[count, 13];
				this.anglecodetextBox.Text = "newlengthhh+ " + countText;
				double rowValue = 0.0;
				int column = 0;
				int i = 0;
				while (i < arrayList.Count)
				{
					// Each list index i maps back to row i / 13 and column i mod 13. Example: i =
					// 27 gives row 2, column 1.
					rowValue = (double)(i / 13);
					rowValue = global::System.Math.Floor(rowValue);
					int row = (int)rowValue;
					column = i - row * 13;
					// Unboxing to double throws for an Int32 or any other element the binder lets
					// through, which ends the load in the catch below.
					double value = (double)arrayList[i];
					this.cutarray[row, column] = value;
					global::System.Windows.Forms.TextBox textBox = this.anglecodetextBox;
					textBox.Text = string.Concat(new object[]
					{
						textBox.Text,
						"\r\n",
						count,
						" ",
						row,
						" cuts ",
						column,
						"=",
						value
					});
					i++;
				}
				// cutarray2 gets the same rows as a flat copy.
				global::System.Array.Copy(this.cutarray, this.cutarray2, this.cutarray.Length);
				// linenumber is one more than the row count, and the listing loop in
				// editsetbutton_Click counts on this to cover every row.
				this.linenumber = count + 1;
				this.setpattern();
				this.angleeditcomboBox.Items.Clear();
				this.selectpatterncomboBox.Items.Clear();
				// The Edit combo gets the numbers 1 to count - 1, with item k selecting row k - 1,
				// so the last row is not offered. Marker rows are looked for among rows 0 to count
				// - 2.
				i = 1;
				while (i < this.linenumber - 1)
				{
					this.angleeditcomboBox.Items.Add(i);
					// A row whose type is 1123 is a pattern marker. The pattern number is read
					// from its column 12 and listed; patternint is left one above it.
					if (this.cutarray[i - 1, 0] == 1123.0)
					{
						this.patternint = (int)this.cutarray[i - 1, 12] + 1;
						this.selectpatterncomboBox.Items.Add((int)this.cutarray[i - 1, 12]);
					}
					i++;
				}
				// Shows linesandangles as it stands after setpattern.
				this.angleinfotextBox.Text = this.linesandangles;
			}
			catch (global::System.Exception ex2)
			{
				global::System.Windows.Forms.MessageBox.Show("Failed to find input:" + ex2.Message);
			}
		}

		/// <summary>
		/// Always asks for a name, then writes the same two objects as Save and keeps the name for
		/// later Saves. A cancelled dialog writes nothing, and unlike Save nothing is added to
		/// anglecodetextBox.
		/// </summary>
		private void saveAsToolStripMenuItem_Click(object sender, global::System.EventArgs e)
		{
			global::System.Windows.Forms.SaveFileDialog saveFileDialog = new global::System.Windows.Forms.SaveFileDialog();
			saveFileDialog.InitialDirectory = global::System.Environment.GetFolderPath(global::System.Environment.SpecialFolder.Personal);
			saveFileDialog.Filter = "CodeShooter Pattern session (*.cps)|*.cps|All Files (*.*)|*.*";
			try
			{
				global::System.Collections.ArrayList arrayList = new global::System.Collections.ArrayList();
				this.cutarraylength = this.cutarray.Length / 13;
				for (int i = 1; i <= this.cutarraylength; i++)
				{
					arrayList.Add(this.cutarray[i - 1, 0]);
					arrayList.Add(this.cutarray[i - 1, 1]);
					arrayList.Add(this.cutarray[i - 1, 2]);
					arrayList.Add(this.cutarray[i - 1, 3]);
					arrayList.Add(this.cutarray[i - 1, 4]);
					arrayList.Add(this.cutarray[i - 1, 5]);
					arrayList.Add(this.cutarray[i - 1, 6]);
					arrayList.Add(this.cutarray[i - 1, 7]);
					arrayList.Add(this.cutarray[i - 1, 8]);
					arrayList.Add(this.cutarray[i - 1, 9]);
					arrayList.Add(this.cutarray[i - 1, 10]);
					arrayList.Add(this.cutarray[i - 1, 11]);
					arrayList.Add(this.cutarray[i - 1, 12]);
				}
				if (saveFileDialog.ShowDialog(this) == global::System.Windows.Forms.DialogResult.OK)
				{
					string fileName = saveFileDialog.FileName;
					this.strfilename = saveFileDialog.FileName;
					global::System.IO.FileStream fileStream = new global::System.IO.FileStream(fileName, global::System.IO.FileMode.OpenOrCreate, global::System.IO.FileAccess.Write);
					this.filelabel.Text = this.strfilename;
					global::System.Runtime.Serialization.Formatters.Binary.BinaryFormatter binaryFormatter = new global::System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
					binaryFormatter.Serialize(fileStream, arrayList);
					binaryFormatter.Serialize(fileStream, this.codestrings);
					fileStream.Close();
				}
			}
			catch (global::System.Exception ex)
			{
				global::System.Windows.Forms.MessageBox.Show("Failed to Save file:" + ex.Message);
			}
		}

		/// <summary>
		/// Stops timer01 as the form closes, so its ticks no longer run.
		/// </summary>
		private void AngleForm_FormClosing(object sender, global::System.Windows.Forms.FormClosingEventArgs e)
		{
			this.timer01.Enabled = false;
		}
	}
}
