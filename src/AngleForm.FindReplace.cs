/*
 * Draws the cut path held in cutarray onto the form, prints the program text in textBox9 page by
 * page, and moves textBox9 and panel5 between a docked and an expanded layout as the form resizes.
 * Find, Find All, Find and Replace and Replace All work over textBox9 through shared fields:
 * findtext, findit, lastposition, startsearch, endsearch, lengthoffindtext, target and searchhits.
 * A searchhits of zero means the next search starts from the top. The menu handlers set the mode
 * flags that Findbutton_Click and replacebutton_Click read, so a mode must be chosen before either
 * button is used. The same part also appends ramp records to cutarray and saves the serial and
 * machine settings to a file.
 */
namespace CNCCodeShooter3_751
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Drawing.Imaging;
    using System.Drawing.Printing;
    using System.IO;
    using System.Management;
    using System.Windows.Forms;
    using System.Xml.Serialization;

    public partial class AngleForm : Form
    {


        /// <summary>
        /// DoubleBuffered is the form's own property, so each paint of panel3 switches buffering on
        /// for the form surface, not for the panel. Setting it again on later paints changes
        /// nothing.
        /// </summary>
        private void panel3_Paint(object sender, PaintEventArgs e)
        {
            DoubleBuffered = true;
        }
        private void trackBar1_Paint(object sender, PaintEventArgs e)
        {
            DoubleBuffered = true;
        }



        private void trackBar1_Scroll_1(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// Resets the step state, then draws every used row of cutarray with its pattern colour,
        /// using screenhalfw, screenhalfh, zoom and shifty as the view. The layout handlers below
        /// recompute screenhalfw and screenhalfh.
        /// </summary>
        private void redraw()
        {
            refresh = 0;
            isclosedlabel.Text = "false";
            button12.Show();
            button6.Show();
            // The step position and its display in textBox11 go back to 0 and timer01 stops before
            // the path is redrawn.
            arrayindex = 0;
            textBox11.Text = "0";
            debugcodex = "";
            debugcodey = "";
            isclosed = false;
            timer01.Enabled = false;

            // One try covers the whole loop, so an exception on any row ends the drawing of all
            // later rows with this message. Colour lookups have their own inner catch, so a failed
            // lookup lets drawing go on.
            try
            {
                GraphicsPath p = new GraphicsPath();
                // Lines drawn through CreateGraphics are not kept by the form, so the next repaint
                // of the form paints over them until redraw runs again.
                Graphics g = CreateGraphics();
                Pen pen = new Pen(Color.Green);
                int color = 1;
                pen.Width = 2;
                // Refresh repaints the form first and clears the earlier drawing. It must come
                // before the loop, or it would wipe the new lines.
                Refresh();
                // Length of a two-dimensional array counts every element, and cutarray's second
                // dimension is _maxNumberOfBlinks, so this gives the row count. Five rows of N
                // columns give 5N / N = 5.
                int numberofsegs = cutarray.Length / _maxNumberOfBlinks;
                // The bound skips the last row. rampsendbutton_Click always leaves that row empty
                // after an append, so with 5 rows only rows 0 to 3 are drawn.
                for (int i = 0; i < (numberofsegs - 1); i++)
                {

                    // A 1123 row draws nothing itself. Its column 12 selects the "patterncolor"
                    // key for every later row until the next 1123 row, and color starts at 1.
                    if (cutarray[i, 0] == 1123)
                    { color = (int)cutarray[i, 12]; }

                    try
                    {
                        string colorname = (string)codestrings["patterncolor" + color];
                        // The linecolor checks run first, so any recognised colorname overrides
                        // them. If colorname matches none of the names, the pen keeps the
                        // linecolor colour or whatever the previous row set, because the pen is
                        // shared by all rows.
                        if (linecolor == "Silver") { pen.Color = Color.Silver; }
                        if (linecolor == "Magenta") { pen.Color = Color.Magenta; }
                        if (linecolor == "Orange") { pen.Color = Color.Orange; }
                        if (colorname == "Blue") { pen.Color = Color.Blue; }
                        if (colorname == "Green") { pen.Color = Color.Green; }
                        if (colorname == "Black") { pen.Color = Color.Black; }
                        if (colorname == "Red") { pen.Color = Color.Red; }
                        if (colorname == "Maroon") { pen.Color = Color.Maroon; }
                        if (colorname == "Teal") { pen.Color = Color.Teal; }
                        if (colorname == "Olive") { pen.Color = Color.Olive; }
                        if (colorname == "Navy") { pen.Color = Color.Navy; }
                        if (colorname == "Purple") { pen.Color = Color.Purple; }
                        if (colorname == "Gray") { pen.Color = Color.Gray; }
                        if (colorname == "Silver") { pen.Color = Color.Silver; }
                        if (colorname == "Lime") { pen.Color = Color.Lime; }
                        if (colorname == "Yellow") { pen.Color = Color.Yellow; }
                        if (colorname == "Fuchsia") { pen.Color = Color.Fuchsia; }
                        if (colorname == "Aqua") { pen.Color = Color.Aqua; }
                        if (colorname == "White") { pen.Color = Color.White; }
                    }

                    catch (Exception color1)
                    { MessageBox.Show("Color value    " + color1.Message); }

                    // In a code 1 row, columns 1 to 4 hold the start and end X and Y, column 5 the
                    // angle and column 6 the feedrate. They are kept in fields that the next arc
                    // row reads.
                    if (cutarray[i, 0] == 1)
                    {

                        line1startx = (float)cutarray[i, 1];
                        line1starty = (float)cutarray[i, 2];
                        line1endx = (float)cutarray[i, 3];
                        line1endy = (float)cutarray[i, 4];
                        line1angle = (float)cutarray[i, 5];
                        anglefeedrate = (float)cutarray[i, 6];

                        // Screen X is screenhalfw plus x times zoom. Screen Y is screenhalfh minus
                        // (y + shifty) times zoom, so positive Y goes up the screen. With half
                        // sizes 400 and 300, zoom 2 and shifty 0, the point (10, 5) lands at pixel
                        // (420, 290).
                        g.DrawLine(pen, screenhalfw + line1startx * zoom, screenhalfh - (line1starty + shifty) * zoom, screenhalfw + line1endx * zoom, screenhalfh - (line1endy + shifty) * zoom);
                    }

                    if (cutarray[i, 0] == 2 || cutarray[i, 0] == 3)
                    {
                        // These differences are taken before the row's values are loaded, so they
                        // use the previous row's line1 start and end points.
                        differanceline1X = line1endx - line1startx;
                        differanceline1Y = line1endy - line1starty;
                        incrementline1y = differanceline1Y / 100;
                        newline1y = line1starty;

                        double direction = cutarray[i, 0];


                        line1startx = (float)cutarray[i, 1];
                        line1starty = (float)cutarray[i, 2];
                        line1endx = (float)cutarray[i, 3];
                        line1endy = (float)cutarray[i, 4];
                        anglefeedrate = (float)cutarray[i, 6];
                        // Arc rows keep the centre in columns 8 and 9, the radius in 10, the sweep
                        // in 11 and the start angle in 12. Code 2 and code 3 are drawn by the same
                        // call, and the direction comes only from the sign of the stored sweep.
                        double arcx = cutarray[i, 8];
                        double arcy = cutarray[i, 9];
                        double radius = cutarray[i, 10];
                        double sweepangle = cutarray[i, 11];
                        // The sign flips turn the stored angles into GDI+ angles, which run
                        // clockwise on screen. A start of 30 and a stored sweep of 90 pass -30
                        // and -90.
                        sweepangle = -1 * sweepangle;
                        double startangle = -1 * cutarray[i, 12];
                        double centeroffsetx = arcx - line1startx;
                        double centeroffsety = arcy - line1starty;
                        // centeroffsetx and centeroffsety are the centre's offsets from the start point.
                        // That makes the rectangle's left edge arcx - radius and its top edge arcy
                        // + radius, which is the circle's bounding square. A centre of (10, 5)
                        // with radius 3 gives a 6 by 6 square from X 7 to 13 and Y 2 to 8.
                        g.DrawArc(pen, screenhalfw + zoom * (line1startx - (float)(radius - centeroffsetx)), screenhalfh - (line1starty + (float)(radius + centeroffsety) + shifty) * zoom, (float)(radius * 2) * zoom, (float)(radius * 2) * zoom, (float)startangle, (float)sweepangle);

                    }





                }
                g.DrawPath(pen, p);
            }
            catch (Exception err)
            { MessageBox.Show("You must enter a value    " + err.Message); }


        }


        /// <summary>
        /// Empties the code entry boxes, marks the spindle and coolant as off in red, clears the
        /// parsed segment strings and puts the position fields back to fixed start values. It then
        /// invalidates the form and passes on to button1_Click.
        /// </summary>
        private void button48_Click(object sender, EventArgs e)
        {
            textBox4.Text = "";
            textBox6.Text = "";


            spindlelabel.Text = "Spindle Off";
            spindlelabel.BackColor = Color.Red;
            spindlelabel.ForeColor = Color.White;
            coolantlabel.ForeColor = Color.White;
            coolantlabel.BackColor = Color.Red;
            coolantlabel.Text = "Coolant Off";
            line = "";
            segmentx = "";
            segmentz = "";
            segmentg = "";
            segmentn = "";
            x = screenhalfw; y = 780.0f; LastX = "20."; LastY = "25.";
            oldX = 600.0f; oldY = 30.0f; newx = 0.0f; newy = 10.0f;

            isCurve = false;
            isLine = false;
            this.Invalidate();
            button1_Click(sender, e);
        }
        /// <summary>
        /// PrintDocument calls this once per page. plines is rebuilt from textBox9 on every call,
        /// while the linesPrinted field carries the position from one page to the next.
        /// </summary>
        private void printDocument2_PrintPage_1(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            try
            {
                // The text is split on '\n' only, after trailing newlines are removed, so an empty
                // trailing line does not print.
                Char[] lineBreak = { '\n' };
                // Get the lines to print.
                if (printDialog2.PrinterSettings.PrintRange == PrintRange.Selection)
                { plines = textBox9.SelectedText.TrimEnd(lineBreak).Split(lineBreak); }
                else
                { plines = textBox9.Text.TrimEnd(lineBreak).Split(lineBreak); }
                int i = 0;
                Char[] charsToTrim1 = { '\r' };
                // Each line then loses its trailing '\r', so text with CRLF line ends prints
                // without stray carriage returns. i walks plines in step with the foreach, which
                // is allowed because array elements may be assigned during the loop.
                foreach (string sin in plines)
                { plines[i++] = sin.TrimEnd(charsToTrim1); }

            }
            catch
            { MessageBox.Show("OnBeginPrint"); }

            try
            {
                // Set the left margin.
                int left = e.MarginBounds.Left;
                // Set the top margin.
                int top = e.MarginBounds.Top;
                // Define the brush in the text colour.
                Brush brush = new SolidBrush(textBox9.ForeColor);
                // Print lines until there are no more lines to print
                // or we have printed enough to fill the page.
                while (linesPrinted < plines.Length)
                {
                    // Each line is drawn at the left margin and top moves down by the font height
                    // measured in the page's graphics units.
                    e.Graphics.DrawString(plines[linesPrinted++], textBox9.Font, brush, left, top);
                    top += (int)textBox9.Font.GetHeight(e.Graphics);
                    // A new page is requested only when the page is full and lines remain. With
                    // top margin 100, bottom 1000 and a 20-unit line, 45 lines fit, and a 45-line
                    // text ends on one page. Returning early leaves linesPrinted for the next
                    // call.
                    if (top >= e.MarginBounds.Bottom && linesPrinted < plines.Length) //make another page if more text remains
                    { e.HasMorePages = true; return; }
                }
                // Finished with all lines to print, so clear
                // the number of linesPrinted to 0 so that it is not
                // carried forward to another document.
                linesPrinted = 0;
                e.HasMorePages = false;
            }
            catch { MessageBox.Show("Error PrintPage"); }
        }

        /// <summary>
        /// The preview uses printDocument2, so it runs the same PrintPage handler and shows the
        /// same page breaks as printing.
        /// </summary>
        private void printPreviewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                printPreviewDialog1.ClientSize =
                    new Size(800, 600);
                printPreviewDialog1.Document = printDocument2;
                printPreviewDialog1.ShowDialog();
            }
            catch { MessageBox.Show("Error Print Preview"); }
        }

        private void closeMillShoterToolStripMenuItem_Click(object sender, EventArgs e)
        { Close(); }

        /// <summary>
        /// The page setup dialog writes into printDocument2's settings, and those settings supply
        /// the MarginBounds that the PrintPage handler lays lines into.
        /// </summary>
        private void pageSetupToolStripMenuItem_Click(object sender, EventArgs e)
        {

            try
            {
                pageSetupDialog2.Document = printDocument2;

                pageSetupDialog2.ShowDialog();

            }
            catch { MessageBox.Show("Error Print Page Setup"); }
        }

        /// <summary>
        /// Moves textBox9 from panel5 onto the form, fills the left half below the menu strip and
        /// sets expand, which AngleForm_SizeChanged reads to keep this layout on resize.
        /// </summary>
        private void expandProgramToolStripMenuItem_Click(object sender, EventArgs e)
        {
            textBox9.Parent = this;
            rect = this.ClientRectangle;
            // The half sizes are recomputed here because redraw uses screenhalfw and screenhalfh
            // as the drawing origin.
            screenw = rect.Width;            //screen width
            screenhalfw = screenw / 2;       //half screenwidth
            screenh = rect.Height;            //screen height
            screenhalfh = screenh / 2;        //half screenheight

            textBox9.Top = 24;
            textBox9.Left = 3;

            textBox9.Width = screenhalfw;
            textBox9.Height = screenh - 25;
            textBox9.BringToFront();
            expand = true;
        }

        /// <summary>
        /// Puts textBox9 back into panel5 at its fixed place and size and clears expand, so later
        /// resizes keep the docked layout.
        /// </summary>
        private void shrinkProgramToolStripMenuItem_Click(object sender, EventArgs e)
        {
            textBox9.Parent = panel5;
            rect = this.ClientRectangle;
            screenw = rect.Width;            //screen width
            screenhalfw = screenw / 2;       //half screenwidth
            screenh = rect.Height;            //screen height
            screenhalfh = screenh / 2;        //half screenheight



            textBox9.Top = 290;
            textBox9.Left = 2;
            textBox9.Height = 310;
            textBox9.Width = 309;

            expand = false;
            panel5.Visible = true;
        }

        /// <summary>
        /// Runs on every resize. It keeps tabControl1 490 pixels from the right edge and rebuilds
        /// textBox9's layout from expand. In expanded mode the width becomes the client width less
        /// 530, unlike the half width set by the menu.
        /// </summary>
        private void AngleForm_SizeChanged(object sender, EventArgs e)
        {
            if (expand == true)
            {
                textBox9.Parent = this;
                rect = this.ClientRectangle;
                screenw = rect.Width;            //screen width
                screenhalfw = screenw / 2;       //half screenwidth
                screenh = rect.Height;            //screen height
                screenhalfh = screenh / 2;        //half screenheight
                // For a client width of 1200, tabControl1.Left becomes 710 and, in expanded mode,
                // textBox9 is 670 wide.
                tabControl1.Left = screenw - 490;
                textBox9.Top = 24;
                textBox9.Left = 3;

                textBox9.Width = screenw - 530;
                textBox9.Height = screenh - 25;
                panel5.Visible = true;
            }

            if (expand == false)
            {
                textBox9.Parent = panel5;
                rect = this.ClientRectangle;
                screenw = rect.Width;            //screen width
                screenhalfw = screenw / 2;       //half screenwidth
                screenh = rect.Height;            //screen height
                screenhalfh = screenh / 2;        //half screenheight
                tabControl1.Left = screenw - 490;



                textBox9.Top = 290;
                textBox9.Left = 2;
                textBox9.Height = 310;
                textBox9.Width = 310;

                expand = false;
                panel5.Visible = true;
            }
            // panel5 sits in tabPage2 at X 174 while the tab control shows. Otherwise it is placed
            // 314 pixels from the right edge, so a width of 1200 gives 886.
            if (tabControl1.Visible == true)
            {
                panel5.Parent = tabPage2;
                panel5.Left = 174;
                panel5.Visible = true;
            }

            if (tabControl1.Visible == false)
            {
                rect = this.ClientRectangle;
                screenw = rect.Width;            //screen width
                panel5.Left = screenw - 314;
                panel5.Visible = true;
            }

            // button1_Click runs after the layout is set, so whatever it does sees the new screen
            // sizes.
            button1_Click(sender, e);
        }



        /// <summary>
        /// Hides the find panel and clears findit and searchhits, so the next search of any kind
        /// starts from the top.
        /// </summary>
        private void button143_Click(object sender, EventArgs e)
        {
            findpanel.Visible = false;
            findit = -1;
            searchhits = 0;
        }

        /// <summary>
        /// Each menu handler sets one mode flag and clears the others, so only one routine runs.
        /// Replace All is not handled here; replacebutton_Click runs it.
        /// </summary>
        private void Findbutton_Click(object sender, EventArgs e)
        {
            try
            {
                if (findall == true)
                { findallfunction(); }
                if (find == true)
                { findfunction(); }
                if (findreplace == true)
                { findnreplace(); }
            }
            catch (Exception aex)
            { MessageBox.Show("Error finding text:" + aex.Message); }
        }

        /// <summary>
        /// Replace uses the match that findnreplace left selected: lastposition + findit is its
        /// index in the text and lengthoffindtext its length.
        /// </summary>
        private void replacebutton_Click(object sender, EventArgs e)
        {
            try
            {
                string tempstring = "";
                if (findreplace == true)
                {
                    // A match is replaced once; the next Find sets its length again.
                    if (findit > -1 && lengthoffindtext > 0)
                    {
                        target.Remove(lastposition + findit, lengthoffindtext);
                        // The new text is the part before the match, then the replacement, then
                        // the rest. For "G1 X5" with "G1" at 0 replaced by "G01", this gives "" +
                        // "G01" + " X5".
                        tempstring =
                                target.Substring(0, lastposition + findit) +
                                replacestring +
                                target.Substring(lastposition + findit + lengthoffindtext, target.Length - (lastposition + findit + lengthoffindtext));
                        target = tempstring;
                        // Setting Text raises textBox9_TextChanged, which marks the program as
                        // changed.
                        textBox9.Text = tempstring;
                        // The next Find goes on after the replacement, whose length may differ.
                        lastposition += replacestring.Length - lengthoffindtext;
                        startsearch += replacestring.Length - lengthoffindtext;
                        lengthoffindtext = 0;
                    }
                }
                // Replaces every match in one press. lastposition always holds where the searched
                // tail begins, and startsearch holds the index just past the last inserted
                // replacement.
                if (findreplaceall == true)
                {
                    // Replace All starts from the top, whatever an earlier search left.
                    lastposition = 0;
                    searchhits = 0;
                    target = textBox9.Text;
                    findtext = findtextBox.Text;
                    findit = target.IndexOf(findtext);
                    replacestring = replacetextBox.Text;
                    if (findtext != "")
                    {
                        lengthoffindtext = findtext.Length;
                        // The difference is negative when the replacement is longer. It corrects
                        // endsearch for the growth or shrinkage that the coming replacement
                        // causes.
                        int replacementlengthdiffer = lengthoffindtext - replacestring.Length;
                        // Each search starts after the inserted replacement, so a replacement that
                        // contains the find text is not matched again. Tracing "A1A1" with "A"
                        // replaced by "BB" gives "BB1A1", then "BB1BB1", and the third pass finds
                        // nothing and stops the loop.
                        while (findit > -1)
                        {
                            if (searchhits > 0)
                            {
                                if (findit > -1 && searchhits > 0)
                                {
                                    target = textBox9.Text;
                                    // lastposition becomes the old startsearch. In the trace it
                                    // moves from 0 to 2, the index just past the first "BB".
                                    lastposition += findit + replacestring.Length;

                                    // The tail from startsearch, with endsearch characters, is
                                    // searched, and findit is relative to it. In the trace,
                                    // "BB1A1" from 2 with 3 characters gives "1A1" and findit 1.
                                    tempstring = target.Substring(startsearch, endsearch);
                                    findit = tempstring.IndexOf(findtext);
                                    // startsearch becomes absolute again, just past this
                                    // replacement: 1 + 2 + 2 = 5. endsearch is the length left
                                    // after it once the text has changed: 5 - 5 + 1 = 1.
                                    startsearch = findit + startsearch + replacestring.Length;
                                    endsearch = target.Length - startsearch - replacementlengthdiffer;

                                    searchhits += 1;
                                }
                                if (findit > -1)
                                {
                                    target.Remove(lastposition + findit, lengthoffindtext);//find and replace
                                    tempstring =
                                        target.Substring(0, lastposition + findit) +
                                        replacestring +
                                        target.Substring(lastposition + findit + lengthoffindtext, target.Length - (lastposition + findit + lengthoffindtext));
                                    target = tempstring;
                                    textBox9.Text = tempstring;
                                }
                            }
                            // The first match is found in the full text, and only this pass
                            // selects and colours it before replacing it.
                            if (searchhits == 0)
                            {
                                target = textBox9.Text;
                                findit = target.IndexOf(findtext);
                                if (findit > -1)
                                {
                                    textBox9.Select(findit, lengthoffindtext);
                                    startsearch = findit + replacestring.Length;
                                    endsearch = target.Length - startsearch - replacementlengthdiffer;
                                    textBox9.SelectionColor = Color.Blue;
                                    searchhits += 1;
                                    target.Remove(lastposition + findit, lengthoffindtext);//find and replace
                                    tempstring =
                                        target.Substring(0, lastposition + findit) +
                                        replacestring +
                                        target.Substring(lastposition + findit + lengthoffindtext, target.Length - (lastposition + findit + lengthoffindtext));
                                    target = tempstring;
                                    textBox9.Text = tempstring;

                                }
                            }
                            if (findit == -1 && searchhits == 0)
                            { MessageBox.Show("Text not found:"); }
                            // The pass that finds nothing also adds one to searchhits, so one is
                            // taken off. The trace ends at 3 and reports 2.
                            if (searchhits > 0 && findit == -1)
                            {
                                MessageBox.Show((searchhits - 1) + " instances found:");
                                searchhits = 0;
                            }

                        }
                    }
                }
            }
            catch (Exception aex)
            { MessageBox.Show("Error replacing text:" + aex.Message); }
        }

        /// <summary>
        /// Selects the next match on each press. Unlike findnreplace, target is cut down to the
        /// unsearched tail each time, so startsearch and endsearch are relative to that tail, and
        /// lastposition adds up the characters cut off so far.
        /// </summary>
        private void findfunction()
        {
            try
            {
                // A Find for another text than the last one starts from the top.
                if (findtext != findtextBox.Text) searchhits = 0;
                findtext = findtextBox.Text;
                if (findtext != "")
                {
                    findtext = findtextBox.Text;
                    lengthoffindtext = findtext.Length;

                    if (searchhits > 0)
                    {
                        if (findit > -1 && searchhits > 0)
                        {
                            // For "X1 X2 X3" and "X": the first press selects 0. The second cuts
                            // target to "1 X2 X3" with lastposition 1 and selects 1 + 2 = 3. The
                            // third cuts to "2 X3" with lastposition 4 and selects 6.
                            lastposition += findit + lengthoffindtext;

                            target = target.Substring(
                                            startsearch,
                                            endsearch);

                            findit = target.IndexOf(findtext);
                            startsearch = findit + lengthoffindtext;
                            endsearch = target.Length - startsearch;
                            textBox9.Select(lastposition + findit, lengthoffindtext);
                            textBox9.SelectionColor = Color.Blue;
                            searchhits += 1;
                        }
                    }
                    // A fresh search from the top resets lastposition and target to the whole
                    // text.
                    if (searchhits == 0)
                    {
                        lastposition = 0;
                        target = textBox9.Text;
                        findit = target.IndexOf(findtext);
                        if (findit > -1)
                        {
                            textBox9.Select(findit, lengthoffindtext);
                            startsearch = findit + lengthoffindtext;
                            endsearch = target.Length - startsearch;
                            textBox9.SelectionColor = Color.Blue;
                            searchhits += 1;
                        }
                    }
                    if (findit == -1 && searchhits == 0)
                    { MessageBox.Show("Text not found:"); }
                    // After the last match the next press reports the end and clears searchhits,
                    // so the press after that starts from the top again.
                    if (searchhits > 0 && findit == -1)
                    {
                        MessageBox.Show("No more instances found:");
                        searchhits = 0;
                    }
                }
            }
            catch (Exception aex)
            { MessageBox.Show("Error finding text:" + aex.Message); }
        }
        /// <summary>
        /// Works like findfunction, but target stays the whole text and startsearch is absolute.
        /// This keeps lastposition + findit valid as a text index for replacebutton_Click, which
        /// corrects both for the replacement's length.
        /// </summary>
        private void findnreplace()
        {
            try
            {
                if (findtext != findtextBox.Text) searchhits = 0;
                findtext = findtextBox.Text;
                replacestring = replacetextBox.Text;
                if (findtext != "")
                {
                    lengthoffindtext = findtext.Length;
                    if (searchhits > 0)
                    {
                        if (findit > -1 && searchhits > 0)
                        {
                            // Re-reading textBox9 here picks up any replacement made since the
                            // last press.
                            target = textBox9.Text;
                            lastposition += findit + lengthoffindtext;

                            string temptarget = target.Substring(startsearch, endsearch);
                            findit = temptarget.IndexOf(findtext);
                            // For "X1 X2", the second press searches "1 X2" from 1, finds 2,
                            // selects index 3 and sets startsearch to 2 + 1 + 1 = 4.
                            startsearch = findit + startsearch + lengthoffindtext;
                            endsearch = target.Length - startsearch;
                            textBox9.Select(lastposition + findit, lengthoffindtext);
                            textBox9.SelectionColor = Color.Blue;
                            searchhits += 1;
                        }
                    }
                    if (searchhits == 0)
                    {
                        lastposition = 0;
                        target = textBox9.Text;
                        findit = target.IndexOf(findtext);
                        if (findit > -1)
                        {
                            textBox9.Select(findit, lengthoffindtext);
                            startsearch = findit + lengthoffindtext;
                            endsearch = target.Length - startsearch;
                            textBox9.SelectionColor = Color.Blue;
                            searchhits += 1;
                        }
                    }
                    if (findit == -1 && searchhits == 0)
                    { MessageBox.Show("Text not found:"); }
                    if (searchhits > 0 && findit == -1)
                    {
                        MessageBox.Show("No more instances found:");
                        searchhits = 0;
                    }
                }
            }
            catch (Exception aex)
            { MessageBox.Show("Error finding text:" + aex.Message); }

        }

        /// <summary>
        /// Each mode handler clears searchhits and sets exactly one mode flag, so switching modes
        /// always restarts the search from the top.
        /// </summary>
        private void findToolStripMenuItem_Click(object sender, EventArgs e)
        {
            searchhits = 0;
            find = true;
            findall = false;
            findreplace = false;
            findreplaceall = false;
            findpanel.Visible = true;
            replacelabel.Visible = false;
            replacetextBox.Visible = false;
            replacebutton.Visible = false;
        }

        private void findAndReplaceToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            searchhits = 0;
            find = false;
            findall = false;
            findreplace = true;
            findreplaceall = false;
            findpanel.Visible = true;
            replacelabel.Visible = true;
            replacebutton.Visible = true;
            replacebutton.Text = "Replace";
            replacetextBox.Visible = true;
        }

        private void replaceAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            searchhits = 0;
            find = false;
            findall = false;
            findreplace = false;
            findreplaceall = true;
            findpanel.Visible = true;
            replacelabel.Visible = true;
            replacebutton.Visible = true;
            replacebutton.Text = "Replace All";
            replacetextBox.Visible = true;
        }

        /// <summary>
        /// Relabels Findbutton as "Find All". The other mode handlers never set its text back.
        /// </summary>
        private void findAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            searchhits = 0;
            find = false;
            findall = true;
            findreplace = false;
            findreplaceall = false;
            Findbutton.Text = "Find All";
            findpanel.Visible = true;
            replacelabel.Visible = false;
            replacebutton.Visible = false;
            replacebutton.Text = "Replace All";
            replacetextBox.Visible = false;


        }
        /// <summary>
        /// Repeats the findfunction step in a loop until no match is left, colouring each match
        /// blue in turn. It then reports the count and clears searchhits, which lets the next press
        /// start from the top.
        /// </summary>
        private void findallfunction()
        {
            try
            {
                findtext = findtextBox.Text;
                if (findtext != "")
                {
                    findtext = findtextBox.Text;
                    lengthoffindtext = findtext.Length;
                    target = textBox9.Text;
                    findit = target.IndexOf(findtext);
                    // The IndexOf above only decides whether the loop starts. Inside, the
                    // searchhits == 0 branch finds the first match again from the whole text.
                    while (findit > -1)
                    {
                        if (searchhits > 0)
                        {
                            if (findit > -1 && searchhits > 0)
                            {
                                lastposition += findit + lengthoffindtext;

                                target = target.Substring(
                                                startsearch,
                                                endsearch);

                                findit = target.IndexOf(findtext);
                                startsearch = findit + lengthoffindtext;
                                endsearch = target.Length - startsearch;
                                textBox9.Select(lastposition + findit, lengthoffindtext);
                                textBox9.SelectionColor = Color.Blue;
                                searchhits += 1;
                            }
                        }
                        if (searchhits == 0)
                        {
                            lastposition = 0;
                            target = textBox9.Text;
                            findit = target.IndexOf(findtext);
                            if (findit > -1)
                            {
                                textBox9.Select(findit, lengthoffindtext);
                                startsearch = findit + lengthoffindtext;
                                endsearch = target.Length - startsearch;
                                textBox9.SelectionColor = Color.Blue;
                                searchhits += 1;
                            }
                        }
                        if (findit == -1 && searchhits == 0)
                        { MessageBox.Show("Text not found:"); }
                        if (searchhits > 0 && findit == -1)
                        {
                            // As in Replace All, the final pass that finds nothing has already
                            // added one, so "X1 X2" ends at 3 and reports 2.
                            MessageBox.Show((searchhits - 1) + "  Instances found.");
                            searchhits = 0;
                        }
                    }
                }
            }
            catch (Exception aex)
            { MessageBox.Show("Error finding text:" + aex.Message); }

        }

        /// <summary>
        /// Appends one ramp record (code 1009) to cutarray from the ramp text boxes. A parse
        /// failure in any box lands in the catch and adds nothing.
        /// </summary>
        private void rampsendbutton_Click(object sender, EventArgs e)
        {
            try
            {

                int rampitself = int.Parse(rampcutstextBox.Text);
                // An even cut count is refused. The odd-count check below then skips the append.
                if (rampitself % 2 == 0)
                {
                    MessageBox.Show("Number of cuts must be odd" + ex);
                }

                if (rampitself % 2 != 0)
                {


                    // linenumber is the 1-based number of the next record. The array is rebuilt
                    // with linenumber + 1 rows, and for linenumber 3 it has 4 rows. Record 3 goes
                    // in row 2, and row 3 stays empty, which is the row redraw skips.
                    cutarray = new double[linenumber + 1, _maxNumberOfBlinks];
                    if (linenumber == 1)
                    {
                        cutarray2 = new double[linenumber + 1, _maxNumberOfBlinks];
                    }
                    if (linenumber > 1)
                    {
                        // Array.Copy treats both two-dimensional arrays as one row-major run. With
                        // equal column counts, the earlier rows keep their places, and cutarray2's
                        // extra empty row lands on the slot about to be filled.
                        Array.Copy(cutarray2, cutarray, cutarray2.Length);
                    }
                    // A ramp row holds the start X and Y in 1 and 2, the finish X and Y in 3 and
                    // 4, and the Z start and finish in 5 and 6. It holds its line number in 7, the
                    // second and third points in 8 to 11, the cut count in 12 and the feedrate in
                    // 13, so the array needs at least 14 columns.
                    cutarray[linenumber - 1, 0] = 1009;
                    cutarray[linenumber - 1, 1] = double.Parse(rampstartxtextBox.Text);
                    cutarray[linenumber - 1, 2] = double.Parse(rampstartytextBox.Text);
                    cutarray[linenumber - 1, 3] = double.Parse(rampfinishxtextBox.Text);
                    cutarray[linenumber - 1, 4] = double.Parse(rampfinishytextBox.Text);
                    cutarray[linenumber - 1, 5] = double.Parse(rampstartztextBox.Text);
                    cutarray[linenumber - 1, 6] = double.Parse(rampfinishztextBox.Text);
                    cutarray[linenumber - 1, 7] = (double)linenumber;
                    cutarray[linenumber - 1, 8] = double.Parse(rampx2textBox.Text);
                    cutarray[linenumber - 1, 9] = double.Parse(rampy2textBox.Text);
                    cutarray[linenumber - 1, 10] = double.Parse(rampx3textBox.Text);
                    cutarray[linenumber - 1, 11] = double.Parse(rampy3textBox.Text);
                    cutarray[linenumber - 1, 12] = double.Parse(rampcutstextBox.Text);
                    cutarray[linenumber - 1, 13] = double.Parse(rampfeedtextBox.Text);
                    // cutarray2 keeps a copy with the same shape, which the next append copies
                    // back into the larger array.
                    cutarray2 = new double[linenumber + 1, _maxNumberOfBlinks];
                    Array.Copy(cutarray, cutarray2, cutarray.Length);
                    // linenumber moves on before setlineandangles runs. The text it leaves in
                    // linesandangles is then shown, and the text box handler is called directly so
                    // its work runs on the new text.
                    linenumber += 1;
                    setlineandangles();
                    angleinfolabel.Text = "Line#" + linenumber;
                    angleinfotextBox.Text = linesandangles;
                    angleinfotextBox_TextChanged(sender, e);
                }
            }
            catch { MessageBox.Show("Value is in incorrest format" + ex); }
        }

        /// <summary>
        /// Clears any edit in progress first, then sets insertcode to the same 1009 code that ramp
        /// rows use and labels twelve edit fields for the ramp values.
        /// </summary>
        private void insertrampbutton_Click(object sender, EventArgs e)
        {

            canceledit();
            insertcode = 1009;
            label73.Text = "Insert   Ramp";
            label73.Visible = true;
            edit1label.Visible = true; edit1label.Text = "  X Start position"; edit1.Visible = true;
            edit2label.Visible = true; edit2label.Text = "   Y Start position"; edit2.Visible = true;
            edit3label.Visible = true; edit3label.Text = "    X 2 position"; edit3.Visible = true;
            edit4label.Visible = true; edit4label.Text = "    Y 2 position"; edit4.Visible = true;
            edit5label.Visible = true; edit5label.Text = "    X 3 position"; edit5.Visible = true;
            edit6label.Visible = true; edit6label.Text = "   Y 3 position"; edit6.Visible = true;
            edit7label.Visible = true; edit7label.Text = "       X Finish"; edit7.Visible = true;
            edit8label.Visible = true; edit8label.Text = "        Y Finish"; edit8.Visible = true;
            edit9label.Visible = true; edit9label.Text = "         Z Start"; edit9.Visible = true;
            edit10label.Visible = true; edit10label.Text = "      Z Finish"; edit10.Visible = true;
            edit11label.Visible = true; edit11label.Text = "Feedrate"; edit11.Visible = true;

            edit12label.Visible = true; edit12label.Text = "Number of Cuts"; edit12.Visible = true;

        }

        private void draweditcomboBox_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Any edit to the drawing text marks the session as changed.
        /// </summary>
        private void drawedittextBox_TextChanged(object sender, EventArgs e)
        {
            sessionchanged = true;
        }


        /// <summary>
        /// Programmatic Text changes from the replace code also pass through here and set
        /// programchanged.
        /// </summary>
        private void textBox9_TextChanged(object sender, EventArgs e)
        {
            programchanged = true;
            textBox9.SelectionBackColor = Color.White;
        }

        private void contextMenuStrip2_Opening(object sender, CancelEventArgs e)
        {

        }

        /// <summary>
        /// The cut, copy and paste items act on gcodepatterntextBox, not on the control the context
        /// menu was opened on.
        /// </summary>
        private void cutToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            gcodepatterntextBox.Cut();
        }

        private void copyToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            gcodepatterntextBox.Copy();
        }

        private void pasteToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            gcodepatterntextBox.Paste();
        }

        /// <summary>
        /// The peck box shows only for G83 and G73, the two peck cycles here; G81 and tapping hide
        /// it.
        /// </summary>
        private void G81radioButton_CheckedChanged(object sender, EventArgs e)
        {
            pecktextBox2.Visible = false;
        }

        private void G83radioButton_CheckedChanged(object sender, EventArgs e)
        {
            pecktextBox2.Visible = true;
        }

        private void tapradioButton_CheckedChanged(object sender, EventArgs e)
        {

            pecktextBox2.Visible = false;
        }

        private void G73radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            pecktextBox2.Visible = true;
        }

        private void tabPage30_Click(object sender, EventArgs e)
        {

        }

        private void button114_Click_1(object sender, EventArgs e)
        {
            string cfgstring = "";//Editor tab savesettings
            // Each setting is a key followed directly by its value, with no separator, one per
            // line, and the text ends with a newline. A baud rate of 9600 is written as
            // "baudrate9600".
            cfgstring = "baudrate" + BaudRateComboBox.Text +
                        "\nparity" + paritycomboBox.Text +
                        "\nstopbits" + stopbitscomboBox.Text +
                        "\ndatabits" + databitscomboBox.Text +
                        "\nflow control" + handshakecomboBox.Text +
                        "\nworkshift" + workshifttextBox.Text +
                        "\nEndcode" + endcodetextBox.Text +
                        "\nXHomeposition" + homepositiontextBox.Text +
                       "\nhasG98yn" + g98comboBox.Text +
                      "\nZHomeposition" + zhometextBox.Text +
                      "\nEorF" + eorftextBox.Text +
                       "\nHasW" + haswcomboBox.Text +
                       "\nYHome" + homeYtextBox.Text +
                       "\nwHome" + whometextBox.Text +
                        "\noffset" + g43org56comboBox.Text +
                        "\npercent" + percentcomboBox.Text +
                        "\nRadiusOffset" + dorhcomboBox.Text + "\n";


            try
            {
                SaveFileDialog saveFileDialog2 = new SaveFileDialog();
                saveFileDialog2.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                // Five filters are listed. The first, *.psr, is selected by default.
                saveFileDialog2.Filter = "Mill Setting Files(*.psr)|*.psr|Tape Files (*.t)|*.t|NC Files(*.NC)|*.NC|PSR Files(*.psr)|*.psr|All Files (*.*)|*.*";
                if (saveFileDialog2.ShowDialog(this) == DialogResult.OK)
                {
                    string savepath = saveFileDialog2.FileName;
                    machinefilename = saveFileDialog2.FileName;
                    // The writer is closed right after the write, so the file is complete before
                    // the folder is listed.
                    StreamWriter cfgout = new StreamWriter(savepath);
                    cfgout.Write(cfgstring);
                    cfgout.Close();
                    programchanged = false;
                    comboBox1.Items.Clear();
                    // FileInfo resolves "readme.lsr" against the current working directory. The
                    // listing therefore shows the .psr files there, which need not be the folder
                    // just saved to.
                    FileInfo f = new FileInfo("readme.lsr");
                    testpath = f.FullName.ToString();
                    path = testpath.Replace("readme.lsr", "");
                    DirectoryInfo Directory = new DirectoryInfo(path);
                    FileInfo[] Files = Directory.GetFiles("*.psr");
                    foreach (FileInfo file in Files)
                    { comboBox1.Items.Add(file.Name); }
                }
            }

            catch (Exception ex)
            { MessageBox.Show("Failed to Save file:" + ex.Message); }
        }
    }
}
