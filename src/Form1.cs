/*
 * Reads the G-code text once, when the window loads, and turns each block with an X or Y word into
 * a polyline in machine XY coordinates. Each polyline is stored with a flag saying whether it is a
 * rapid, and canned-cycle hole points are kept in their own list. From these points it works out a
 * bounding rectangle, and the label shows that rectangle. The panel's Paint handler fits the
 * rectangle to the client area with one uniform scale and flips Y. It then draws axes through the
 * machine origin, the polylines and small hole circles. A resize only triggers a repaint, so
 * prograM must be set before the form loads.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Windows.Forms;
using System.ComponentModel;

namespace CNCCodeShooter3_751
{
    /// <summary>
    /// "CNC Mill Path": draws the tool path of the G-code in prograM in the XY plane, scaled to
    /// the window. G00 rapids are drawn dashed red, G01 feeds and G02/G03 arcs solid blue, canned
    /// cycle holes as small circles. Modal words (motion, G90/G91, positions) carry from line to
    /// line; arcs take I J (from the start point) or R.
    /// </summary>
    public class Form1 : Form
    {
        // The G-code text to draw; set after construction, read when the window loads.
        public string prograM;

        private Panel pathpanel;
        private Label extentslabel;
        private Button closebutton;
        private IContainer components = null;

        // Each polyline of the path with whether it is a rapid; holes of canned cycles.
        private List<PointF[]> paths = new List<PointF[]>();
        /// <summary>
        /// Index-aligned with paths: rapids[i] picks the pen for paths[i].
        /// </summary>
        private List<bool> rapids = new List<bool>();
        private List<PointF> holes = new List<PointF>();
        /// <summary>
        /// Built with FromLTRB, so Top holds the smallest machine Y, which Paint places at the
        /// bottom of the view.
        /// </summary>
        private RectangleF extents;

        public Form1()
        {
            this.InitializeComponent();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // ComputePath runs only here, so later changes to prograM are not drawn.
            this.ComputePath();
        }

        // Parses prograM into polylines and finds the extents; shows the extents under the view.
        private void ComputePath()
        {
            this.paths.Clear();
            this.rapids.Clear();
            this.holes.Clear();
            // Modal state carried across blocks starts as position 0,0, motion G00, absolute
            // coordinates and no cycle.
            double x = 0.0;
            double y = 0.0;
            int motion = 0;
            bool incremental = false;
            bool cycle = false;
            // Null counts as empty text: no paths, a zero rectangle and zeros in the label.
            string text = this.prograM == null ? "" : this.prograM;
            // The text is split on '\n' only; a leftover '\r' is not a letter, so the scanner
            // skips it.
            foreach (string rawLine in text.Split('\n'))
            {
                string line = rawLine.ToUpperInvariant();
                int semicolon = line.IndexOf(';');
                if (semicolon >= 0)
                    line = line.Substring(0, semicolon);
                Dictionary<char, double> words = new Dictionary<char, double>();
                List<int> gcodes = new List<int>();
                int i = 0;
                while (i < line.Length)
                {
                    char c = line[i];
                    if (c == '(')
                    {
                        // An unclosed '(' makes the rest of the line a comment.
                        int close = line.IndexOf(')', i);
                        i = close < 0 ? line.Length : close + 1;
                        continue;
                    }
                    if (c < 'A' || c > 'Z')
                    {
                        i++;
                        continue;
                    }
                    // A word is a letter, optional spaces or tabs, then a run of digits, '.', '+'
                    // or '-'; "X -1.5" gives X = -1.5.
                    int j = i + 1;
                    while (j < line.Length && (line[j] == ' ' || line[j] == '\t'))
                        j++;
                    int numberStart = j;
                    while (j < line.Length && (char.IsDigit(line[j]) || line[j] == '.' || line[j] == '-' || line[j] == '+'))
                        j++;
                    double value;
                    // A run that fails to parse, such as "1-2", drops the whole word.
                    if (j > numberStart && double.TryParse(line.Substring(numberStart, j - numberStart), NumberStyles.Float, CultureInfo.InvariantCulture, out value))
                    {
                        // G words go into a list because one block may hold several; for any other
                        // letter a repeat overwrites the earlier value.
                        if (c == 'G')
                            gcodes.Add((int)Math.Round(value));
                        else
                            words[c] = value;
                    }
                    // Skips past the number, or one character if none was read, so the loop always
                    // moves forward.
                    i = j > i + 1 ? j : i + 1;
                }
                bool home = false;
                // The G codes take effect in line order, so a later one wins; G00 to G03 also end
                // cycle mode.
                foreach (int g in gcodes)
                {
                    if (g >= 0 && g <= 3) { motion = g; cycle = false; }
                    if (g == 90) incremental = false;
                    if (g == 91) incremental = true;
                    if (g == 28 || g == 30) home = true;
                    if (g == 73 || (g >= 81 && g <= 89)) cycle = true;
                    if (g == 80) cycle = false;
                }
                // A home block moves through an intermediate point to the machine home: not drawn.
                if (home || (!words.ContainsKey('X') && !words.ContainsKey('Y')))
                    continue;
                // A missing axis keeps its current value. Under G91 the word is an offset: at x =
                // 10, "X5" gives nx = 15.
                double nx = x;
                double ny = y;
                if (words.ContainsKey('X'))
                    nx = incremental ? x + words['X'] : words['X'];
                if (words.ContainsKey('Y'))
                    ny = incremental ? y + words['Y'] : words['Y'];
                // In a cycle, each positioned block draws a dashed move to the hole and marks the
                // hole; the Z and R depths are not read.
                if (cycle)
                {
                    this.AddPath(new PointF[] { new PointF((float)x, (float)y), new PointF((float)nx, (float)ny) }, true);
                    this.holes.Add(new PointF((float)nx, (float)ny));
                }
                else if (motion == 2 || motion == 3)
                {
                    this.AddPath(Arc(x, y, nx, ny, words, motion == 2), false);
                }
                else
                {
                    // Any modal motion other than G02/G03 lands here, so only G00 draws dashed.
                    this.AddPath(new PointF[] { new PointF((float)x, (float)y), new PointF((float)nx, (float)ny) }, motion == 0);
                }
                x = nx;
                y = ny;
            }
            float minX = 0f, minY = 0f, maxX = 0f, maxY = 0f;
            // The first point seen sets all four bounds; after that, they only widen.
            bool any = false;
            foreach (PointF[] polyline in this.paths)
            {
                // Sampled arc points count too, so a bulging arc widens the extents; holes are
                // covered by their move's end point.
                foreach (PointF p in polyline)
                {
                    if (!any || p.X < minX) minX = p.X;
                    if (!any || p.Y < minY) minY = p.Y;
                    if (!any || p.X > maxX) maxX = p.X;
                    if (!any || p.Y > maxY) maxY = p.Y;
                    any = true;
                }
            }
            this.extents = RectangleF.FromLTRB(minX, minY, maxX, maxY);
            // "Moves" counts polylines, one for each drawn block.
            this.extentslabel.Text = string.Format(CultureInfo.InvariantCulture,
                "Moves {0}   X {1:0.0###} to {2:0.0###}   Y {3:0.0###} to {4:0.0###}",
                this.paths.Count, minX, maxX, minY, maxY);
            this.pathpanel.Invalidate();
        }

        private void AddPath(PointF[] points, bool rapid)
        {
            // Appending to both lists together keeps the indices matched for Paint.
            this.paths.Add(points);
            this.rapids.Add(rapid);
        }

        // Points along an arc from (x0,y0) to (x1,y1); centre from I J (relative to the start)
        // or from R (negative R: the arc over 180 degrees). Same start and end: a full circle.
        private static PointF[] Arc(double x0, double y0, double x1, double y1, Dictionary<char, double> words, bool clockwise)
        {
            double cx;
            double cy;
            if (words.ContainsKey('R') && !words.ContainsKey('I') && !words.ContainsKey('J'))
            {
                double r = words['R'];
                double dx = x1 - x0;
                double dy = y1 - y0;
                double chord = Math.Sqrt(dx * dx + dy * dy);
                // With R, a block that starts and ends at the same point cannot fix a centre, so
                // it returns a zero-length segment.
                if (chord == 0.0)
                    return new PointF[] { new PointF((float)x0, (float)y0), new PointF((float)x1, (float)y1) };
                double half = chord / 2.0;
                // h is the distance from the chord midpoint to the centre; if |R| is below half
                // the chord, it clamps to 0 and the centre sits at the midpoint.
                double h = Math.Sqrt(Math.Max(0.0, r * r - half * half));
                // The centre lies right of the chord for a clockwise arc under 180 degrees.
                double side = (clockwise ? 1.0 : -1.0) * (r < 0 ? -1.0 : 1.0);
                // Example: (0,0) to (10,0), clockwise, R13: half = 5, h = 12, centre (5,-12); the
                // sweep is then about 45 degrees.
                cx = x0 + dx / 2.0 + side * h * dy / chord;
                cy = y0 + dy / 2.0 - side * h * dx / chord;
            }
            else
            {
                cx = x0 + (words.ContainsKey('I') ? words['I'] : 0.0);
                cy = y0 + (words.ContainsKey('J') ? words['J'] : 0.0);
            }
            // The radius comes from the start point alone; if the end is off that circle, the last
            // segment bridges the gap.
            double radius = Math.Sqrt((x0 - cx) * (x0 - cx) + (y0 - cy) * (y0 - cy));
            double a0 = Math.Atan2(y0 - cy, x0 - cx);
            double a1 = Math.Atan2(y1 - cy, x1 - cx);
            // The sweep is measured in the travel direction; the loop brings it into (0, 2π], so
            // equal start and end angles give a full circle.
            double sweep = clockwise ? a0 - a1 : a1 - a0;
            while (sweep <= 1e-9)
                sweep += 2.0 * Math.PI;
            // One step per 5 degrees, with at least 8: a 90-degree arc gets 18 steps and a full
            // circle gets 72.
            int steps = Math.Max(8, (int)Math.Ceiling(sweep / (Math.PI / 36.0)));
            PointF[] points = new PointF[steps + 1];
            for (int k = 0; k < steps; k++)
            {
                double a = a0 + (clockwise ? -1.0 : 1.0) * sweep * k / steps;
                points[k] = new PointF((float)(cx + radius * Math.Cos(a)), (float)(cy + radius * Math.Sin(a)));
            }
            // The exact end point is set so the next block starts where this one ends, without
            // float drift.
            points[steps] = new PointF((float)x1, (float)y1);
            return points;
        }

        private void pathpanel_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.Clear(Color.White);
            g.SmoothingMode = SmoothingMode.AntiAlias;
            float margin = 20f;
            // A path with no width or height, such as a single move along X, would otherwise
            // divide by zero.
            float width = Math.Max(this.extents.Width, 1e-6f);
            float height = Math.Max(this.extents.Height, 1e-6f);
            // Example: a 600x440 panel with 100x50 extents gives min(560/100, 400/50) = 5.6 pixels
            // per unit.
            float scale = Math.Min((this.pathpanel.ClientSize.Width - 2 * margin) / width, (this.pathpanel.ClientSize.Height - 2 * margin) / height);
            // A panel smaller than its margins leaves only the white background.
            if (scale <= 0f || float.IsInfinity(scale))
                return;
            // Centred in the panel; machine Y points up, the screen's y points down.
            float left = (this.pathpanel.ClientSize.Width - width * scale) / 2f;
            float bottom = (this.pathpanel.ClientSize.Height + height * scale) / 2f;
            Func<PointF, PointF> toScreen = p => new PointF(
                left + (p.X - this.extents.Left) * scale,
                bottom - (p.Y - this.extents.Top) * scale);
            using (Pen rapid = new Pen(Color.Red))
            using (Pen feed = new Pen(Color.Blue, 2f))
            using (Pen axis = new Pen(Color.LightGray))
            {
                rapid.DashStyle = DashStyle.Dash;
                // The axes cross at machine 0,0, which may lie outside the path's extents or off
                // the panel.
                PointF origin = toScreen(new PointF(0f, 0f));
                g.DrawLine(axis, 0f, origin.Y, this.pathpanel.ClientSize.Width, origin.Y);
                g.DrawLine(axis, origin.X, 0f, origin.X, this.pathpanel.ClientSize.Height);
                for (int i = 0; i < this.paths.Count; i++)
                {
                    // Every stored polyline has at least two points, as DrawLines needs.
                    PointF[] screen = Array.ConvertAll(this.paths[i], p => toScreen(p));
                    g.DrawLines(this.rapids[i] ? rapid : feed, screen);
                }
                foreach (PointF hole in this.holes)
                {
                    PointF h = toScreen(hole);
                    // Hole circles are a fixed 8 pixels across, whatever the scale.
                    g.DrawEllipse(feed, h.X - 4f, h.Y - 4f, 8f, 8f);
                }
            }
        }

        private void pathpanel_Resize(object sender, EventArgs e)
        {
            // The scale depends on the client size, so a resize needs a full repaint.
            this.pathpanel.Invalidate();
        }

        private void closebutton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The panel is anchored on all sides, so it grows with the window and raises Resize;
        /// CancelButton lets Escape press Close.
        /// </summary>
        private void InitializeComponent()
        {
            this.pathpanel = new System.Windows.Forms.Panel();
            this.extentslabel = new System.Windows.Forms.Label();
            this.closebutton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // pathpanel
            // 
            this.pathpanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pathpanel.BackColor = System.Drawing.Color.White;
            this.pathpanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pathpanel.Location = new System.Drawing.Point(12, 12);
            this.pathpanel.Name = "pathpanel";
            this.pathpanel.Size = new System.Drawing.Size(600, 440);
            this.pathpanel.TabIndex = 0;
            this.pathpanel.Paint += new System.Windows.Forms.PaintEventHandler(this.pathpanel_Paint);
            this.pathpanel.Resize += new System.EventHandler(this.pathpanel_Resize);
            // 
            // extentslabel
            // 
            this.extentslabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.extentslabel.Location = new System.Drawing.Point(12, 462);
            this.extentslabel.Name = "extentslabel";
            this.extentslabel.Size = new System.Drawing.Size(510, 20);
            this.extentslabel.TabIndex = 1;
            // 
            // closebutton
            // 
            this.closebutton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.closebutton.Location = new System.Drawing.Point(537, 458);
            this.closebutton.Name = "closebutton";
            this.closebutton.Size = new System.Drawing.Size(75, 25);
            this.closebutton.TabIndex = 2;
            this.closebutton.Text = "Close";
            this.closebutton.Click += new System.EventHandler(this.closebutton_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.closebutton;
            this.ClientSize = new System.Drawing.Size(624, 494);
            this.Controls.Add(this.pathpanel);
            this.Controls.Add(this.extentslabel);
            this.Controls.Add(this.closebutton);
            this.Name = "Form1";
            this.Text = "CNC Mill Path";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
