/*
 * Drives the mill program's pattern window through its own buttons, menus and text boxes, then
 * checks what it lists, draws, generates and saves. Each test gets a window from Open, which
 * reuses one mill window, reaches the Patterns button, opens a file from the File menu and sets a
 * 0.5 diameter and a feed of 10. Make picks a pattern and side and returns the generated code.
 * Pixel and Shows read drawn colours from the screen itself. Write builds pattern files from rows
 * of 13 numbers, so cases beyond the shipped square can be opened.
 */
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using Xunit;

namespace CNCCodeShooter3_751.Tests
{
    /// <summary>
    /// xUnit runs the tests of one class one after another, which the shared static mill window
    /// depends on.
    /// </summary>
    public class PatternFormTests
    {
        // The pattern shipped with the program: pattern 1, a 4 x 4 square from (0,0), rows 1 to 6.
        static readonly string Square = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "square.cps");

        static string Temp(string name)
        {
            // Each call makes a new, randomly named folder under the temp path, so two tests can
            // both use a name such as square.cps without one overwriting the other.
            string dir = Path.Combine(Path.GetTempPath(), "cps" + Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            return Path.Combine(dir, name);
        }

        /// <summary>
        /// Kept between tests so the mill window is started once; Open starts it again only when it
        /// is missing or has been closed.
        /// </summary>
        static Form mill;

        // Opened as the program opens it, by the Patterns button of the mill window's Pattern tab, then File > Open.
        static Form Open(string file)
        {
            if (mill == null || mill.IsDisposed) mill = Ui.Start("mill");
            // Selects every tab page on the way from the button up to the window, so the button is
            // on a shown page even when it sits in nested, unselected tabs.
            for (Control c = Ui.Find<Button>(mill, "button142"); c != null; c = c.Parent)
                if (c is TabPage) ((TabControl)c.Parent).SelectedTab = (TabPage)c;
            Ui.Click(mill, "button142");
            // The newest pattern window is taken, because an earlier window can still be open, as
            // in the save-as test, which calls Open while its first window is in use.
            Form form = Application.OpenForms.OfType<patternForm>().Last();
            // Lets queued window messages run so the new window is up before its menu is used.
            Application.DoEvents();
            // Only the file dialog shows.
            Assert.Single(Ui.Modal(() => Menu(form, "openToolStripMenuItem"), Ui.FileName(file)));
            // A 0.5 diameter makes every offset 0.25, which the expected codes are built on; for
            // example, the 4 x 4 square cut inside gives X3.75.
            Ui.Find<TextBox>(form, "angletooldiametertextBox").Text = "0.5";
            Ui.Find<TextBox>(form, "anglefeedtextBox").Text = "10";
            return form;
        }

        static void Menu(Form form, string name)
        {
            // Searches only the first level of drop-down items under each top menu; First throws
            // when no item has the name, so a renamed item fails the test at once.
            form.MainMenuStrip.Items.OfType<ToolStripMenuItem>().SelectMany(m => m.DropDownItems.OfType<ToolStripItem>()).First(i => i.Name == name).PerformClick();
        }

        static string Listing(Form form) { return Ui.Find<TextBox>(form, "angleinfotextBox").Text; }

        static string Make(Form form, int pattern, bool plus)
        {
            // The index is the position in the list, not the pattern number: in a file holding
            // patterns 1 and 2, index 1 is pattern 2.
            Ui.Find<ComboBox>(form, "selectpatterncomboBox").SelectedIndex = pattern;
            Ui.Find<RadioButton>(form, plus ? "plusradioButton" : "minusradioButton").Checked = true;
            Assert.Empty(Ui.Modal(() => Ui.Click(form, "anglemakebutton")));
            // Line ends become \n so the expected code can be written with \n alone.
            return Ui.Find<RichTextBox>(form, "textBox9").Text.Replace("\r\n", "\n");
        }

        // The colour the window shows at a point of its client area (paths are drawn straight onto it).
        static int Pixel(Form form, int x, int y)
        {
            using (var bmp = new Bitmap(1, 1))
            using (var g = Graphics.FromImage(bmp))
            {
                // Reads the real screen, so the window must be visible and uncovered;
                // PointToScreen turns the client point into screen coordinates. ToArgb gives plain
                // ints, which compare equal for equal colours, unlike Color.Equals on a named
                // colour.
                g.CopyFromScreen(form.PointToScreen(new Point(x, y)), Point.Empty, new Size(1, 1));
                return bmp.GetPixel(0, 0).ToArgb();
            }
        }

        static void Pump(Func<bool> done, int ms)
        {
            // Waits up to ms milliseconds for done, letting window messages, timers and painting
            // run in between; on timeout it returns quietly and leaves the check to the caller.
            var until = DateTime.Now.AddMilliseconds(ms);
            while (!done() && DateTime.Now < until) { Application.DoEvents(); System.Threading.Thread.Sleep(5); }
        }

        // Screen of 1280 x 1024 under xvfb-run: the drawing origin is (640, 512), 32 pixels a unit.
        [Fact]
        public void OpensTheShippedSquareListsAndDrawsItAndSavesItAs()
        {
            string copy = Temp("copy.cps");
            using (Form form = Open(Square))
            {
                string listing = Listing(form);
                Assert.Contains("1 Start Pattern #  1  square", listing);
                Assert.Contains("3 line startX=4.0 startY=0.0 endX4.0 endY4.0  <1=90.0", listing);
                Assert.Contains("6 End Pattern #  1", listing);
                // Six entries match the six listing rows of the square.
                Assert.Equal(6, Ui.Find<ComboBox>(form, "angleeditcomboBox").Items.Count);
                Ui.Click(form, "button1");
                // With the origin at (640,512) and 32 pixels a unit, the point (4,2) on the
                // square's right side is pixel (768,448).
                Assert.Equal(Color.Blue.ToArgb(), Pixel(form, 640 + 4 * 32, 512 - 2 * 32));
                Assert.Single(Ui.Modal(() => Menu(form, "saveAsToolStripMenuItem"), Ui.FileName(copy)));
                // An identical listing after reopening shows that Save As kept every row.
                using (Form again = Open(copy))
                    Assert.Equal(listing, Listing(again));
            }
        }

        [Fact]
        public void MakesCutterOffsetCodeInsideOrOutside()
        {
            using (Form form = Open(Square))
            {
                // Inside, the tool runs 0.25 in from each side, so the corners come out at 0.25
                // and 3.75; outside, they come out at -0.25 and 4.25.
                Assert.Equal("G01 X0.0 Y0.25 F10\nG01 X3.75 F10\nG01 Y3.75 F10\nG01 X0.25 F10\nG01 X0.25 Y0.0 F10\n", Make(form, 0, true));
                Assert.Equal("G01 X0.0 Y-0.25 F10\nG01 X4.25 F10\nG01 Y4.25 F10\nG01 X-0.25 F10\nG01 X-0.25 Y0.0 F10\n", Make(form, 0, false));
                // A clockwise arc after a line starts where the line's offset meets the arc's, on the near side.
                double[] one = { 1, 1, 1, 1, 1 };
                Assert.Single(Ui.Modal(() => Menu(form, "openToolStripMenuItem"), Ui.FileName(Write(Temp("arc.cps"),
                    new double[] { 1123, 0, 0, 0, 0, 0, 0, 1 }.Concat(one).ToArray(), new double[] { 1, 0, 0, 1, 0, 0, 10, 2 }.Concat(one).ToArray(),
                    new double[] { 9123, 0, 0, 0, 0, 0, 0, 3 }.Concat(one).ToArray(),
                    new double[] { 1123, 0, 0, 0, 0, 0, 0, 4, 1, 1, 1, 1, 2 },
                    new double[] { 1, 0, 0, 4, 0, 0, 10, 5 }.Concat(one).ToArray(),
                    new double[] { 2, 4, 0, 6, 2, 225, 10, 6, 6, 0, 2, -270, 180 },
                    new double[] { 9123, 0, 0, 0, 0, 0, 0, 7, 1, 1, 1, 1, 2 }, new double[13]))));
                Ui.Find<TextBox>(form, "angletooldiametertextBox").Text = "0.5";
                Assert.Equal("G01 X0.0 Y0.25 F10\nG01 X3.7639 Y0.25 F10\nG02 X6.0 Y2.25 I2.2361 J-0.25 F10\n", Make(form, 1, true));
                // Edited about (0,-3), the start (4,0) lies at 36.87 degrees: 90 clockwise ends at (3,-7).
                Ui.Find<ComboBox>(form, "angleeditcomboBox").SelectedIndex = 5;
                Ui.Click(form, "angleeditbutton");
                Ui.Find<TextBox>(form, "endxtextBox").Text = "0"; Ui.Find<TextBox>(form, "endytextBox").Text = "-3";
                Ui.Click(form, "editsetbutton");
                // The start stays at (4,0) and only the centre changes. The end is worked out
                // again on the radius of 5 that (4,0) has about (0,-3).
                Assert.Contains("6 Clock startX=4.0 startY=0.0 endX3.0 endY-7.0", Listing(form));
            }
        }

        [Fact]
        public void EditsALineRowRedrawsAndSavesIt()
        {
            string file = Temp("edit.cps");
            // A copy is edited, so saving leaves the shipped square unchanged.
            File.Copy(Square, file);
            using (Form form = Open(file))
            {
                // Start Edit with no row chosen is reported.
                Assert.Contains("You must enter a value", Assert.Single(Ui.Modal(() => Ui.Click(form, "angleeditbutton"))));
                // Index 1 is listing row 2, the square's first side, which ends at (4,0).
                Ui.Find<ComboBox>(form, "angleeditcomboBox").SelectedIndex = 1;
                Ui.Click(form, "angleeditbutton");
                Assert.Equal("4", Ui.Find<TextBox>(form, "endxtextBox").Text);
                Ui.Find<TextBox>(form, "endytextBox").Text = "4";
                Ui.Click(form, "editsetbutton");
                // The heading of (0,0) to (4,4) is 45 degrees.
                Assert.Contains("2 line startX=0.0 startY=0.0 endX4.0 endY4.0  <1=45.0", Listing(form));
                // A value that is no number is reported and leaves the row.
                Ui.Find<TextBox>(form, "endytextBox").Text = "x";
                Assert.Contains("You must enter a value", Assert.Single(Ui.Modal(() => Ui.Click(form, "editsetbutton"))));
                Assert.Contains("2 line startX=0.0 startY=0.0 endX4.0 endY4.0  <1=45.0", Listing(form));
                Ui.Click(form, "button1");
                // The midpoint (2,2) of the new diagonal is pixel (704,448), so blue there shows
                // the edit was redrawn.
                Assert.Equal(Color.Blue.ToArgb(), Pixel(form, 640 + 2 * 32, 512 - 2 * 32));
                Assert.Empty(Ui.Modal(() => Menu(form, "saveToolStripMenuItem")));
                // Reopening shows that Save wrote the edited row back to the same file.
                using (Form again = Open(file))
                    Assert.Contains("2 line startX=0.0 startY=0.0 endX4.0 endY4.0  <1=45.0", Listing(again));
            }
        }

        [Fact]
        public void RunsTheSimulatorToTheEndAndStops()
        {
            using (Form form = Open(Square))
            {
                Make(form, 0, true);
                Ui.Find<TabControl>(form, "tabControl1").SelectedIndex = 1;
                Ui.Find<TrackBar>(form, "trackBar1").Value = 5;
                TextBox line = Ui.Find<TextBox>(form, "textBox10");
                var shown = Ui.Modal(() =>
                {
                    Ui.Click(form, "angleshowcutbutton");
                    // Waits up to ten seconds for textBox11 to read 6: the five code lines plus
                    // the empty line after the last line end.
                    Pump(() => Ui.Find<TextBox>(form, "textBox11").Text == "6", 10000);
                    // Make ends with an empty line; stepping stops there.
                    line.Text = "stopped";
                    // Gives stepping 300 ms to write textBox10 again had it not stopped; the check
                    // below expects that it did not.
                    Pump(() => false, 300);
                });
                Assert.Empty(shown);
                Assert.Equal("stopped", line.Text);
                // X0.25 Y0.0 is the last move of the inside code, so textBox6 and textBox7 hold
                // the final position.
                Assert.Equal("0.25", Ui.Find<TextBox>(form, "textBox6").Text);
                Assert.Equal("0.0", Ui.Find<TextBox>(form, "textBox7").Text);
                // A word needs no space after it.
                Ui.Find<TextBox>(form, "textBox11").Text = "0";
                Ui.Find<RichTextBox>(form, "textBox9").Text = "G01X25Y30Z-1F5\nM08\n";
                Assert.Empty(Ui.Modal(() => Ui.Click(form, "angleshowcutbutton")));
                Assert.Equal("25", Ui.Find<TextBox>(form, "textBox6").Text);
                Assert.Equal("30", Ui.Find<TextBox>(form, "textBox7").Text);
                Assert.Equal("-1", Ui.Find<TextBox>(form, "textBox14").Text);
                // The second click steps to the M08 line.
                Assert.Empty(Ui.Modal(() => Ui.Click(form, "angleshowcutbutton")));
                Assert.Equal("Coolant On", Ui.Find<Label>(form, "coolantlabel").Text);
            }
        }

        [Fact]
        public void ZoomsPansAndHidesTheGrid()
        {
            using (Form form = Open(Square))
            {
                Ui.Click(form, "button10");
                Assert.Equal("33", Ui.Find<TextBox>(form, "anglezoomtextBox").Text);
                Assert.Equal("33", Ui.Find<TextBox>(form, "textBox25").Text);
                Ui.Click(form, "button15");
                Ui.Click(form, "button1");
                Assert.Equal(Color.Blue.ToArgb(), Pixel(form, 640 + 4 * 32, 512 - 2 * 32));
                Shows(form, 640, 100, Color.Black);
                Ui.Find<TabControl>(form, "tabControl1").SelectedIndex = 1;
                Ui.Click(form, "button6");
                Shows(form, 640, 100, Color.White);
                Ui.Click(form, "button12");
                Shows(form, 640, 100, Color.Black);
                // Down moves the X axis up 5 pixels.
                Ui.Click(form, "button40");
                // After the move, black shows at y=507 and white at y=512, where the axis had
                // been.
                Shows(form, 100, 507, Color.Black);
                Shows(form, 100, 512, Color.White);
            }
        }

        static void Shows(Form form, int x, int y, Color color)
        {
            Pump(() => Pixel(form, x, y) == color.ToArgb(), 2000);
            // With the point in both strings, a failure message shows the expected and found
            // colours in hex, along with the place checked.
            Assert.Equal(color.ToArgb().ToString("x") + " at " + x + "," + y, Pixel(form, x, y).ToString("x") + " at " + x + "," + y);
        }

        static string Write(string file, params double[][] rows)
        {
            var values = new ArrayList();
            // Rows are flattened into one list of boxed doubles. The file holds this list and then
            // the code table, serialized one after the other into one stream.
            foreach (double[] row in rows) foreach (double v in row) values.Add(v);
            // Each value equals the eighth number of the row that starts or ends that pattern:
            // rows 1 and 3 for pattern 1, rows 4 and 7 for pattern 2.
            var codes = new Hashtable { { "startpattern1", 1 }, { "endpattern1", 3 }, { "startpattern2", 4 }, { "endpattern2", 7 } };
            using (var fs = new FileStream(file, FileMode.Create))
            {
                new BinaryFormatter().Serialize(fs, values);
                new BinaryFormatter().Serialize(fs, codes);
            }
            return file;
        }

        [Fact]
        public void MakesAPatternAfterTheFirstAndReopeningListsEachOnce()
        {
            double[] one = { 1, 1, 1, 1, 1 };
            double[][] pattern1 = {
                new double[] { 1123, 0, 0, 0, 0, 0, 0, 1 }.Concat(one).ToArray(),
                new double[] { 1, 0, 0, 1, 0, 0, 10, 2 }.Concat(one).ToArray(),
                new double[] { 9123, 0, 0, 0, 0, 0, 0, 3 }.Concat(one).ToArray() };
            string file = Write(Temp("two.cps"), pattern1[0], pattern1[1], pattern1[2],
                new double[] { 1123, 0, 0, 0, 0, 0, 0, 4, 1, 1, 1, 1, 2 },
                new double[] { 1, 10, 10, 14, 10, 0, 20, 5 }.Concat(one).ToArray(),
                new double[] { 1, 14, 10, 14, 14, 90, 20, 6 }.Concat(one).ToArray(),
                new double[] { 9123, 0, 0, 0, 0, 0, 0, 7, 1, 1, 1, 1, 2 },
                new double[13]);
            using (Form form = Open(file))
            {
                // Inside by 0.25, the first side runs at Y10.25 and stops at X13.75; the second
                // side runs at X13.75 up to Y14.0.
                Assert.Equal("G01 X10.0 Y10.25 F20\nG01 X13.75 F20\nG01 X13.75 Y14.0 F20\n", Make(form, 1, true));
                // A line at 135 degrees turning sharp right (to 333.4): outside the corner, the tool stops where the two offsets meet.
                Assert.Single(Ui.Modal(() => Menu(form, "openToolStripMenuItem"), Ui.FileName(Write(Temp("v.cps"), pattern1[0], pattern1[1], pattern1[2],
                    new double[] { 1123, 0, 0, 0, 0, 0, 0, 4, 1, 1, 1, 1, 2 },
                    new double[] { 1, 0, 0, -1, 1, 135, 20, 5 }.Concat(one).ToArray(),
                    new double[] { 1, -1, 1, 0, 0.5, 333.4349, 20, 6 }.Concat(one).ToArray(),
                    new double[] { 9123, 0, 0, 0, 0, 0, 0, 7, 1, 1, 1, 1, 2 }, new double[13]))));
                Ui.Find<TextBox>(form, "angletooldiametertextBox").Text = "0.5";
                // The segments meet at (-1,1) with 18.43 degrees between them (back along the
                // first at 315, on along the second at 333.43). The offsets therefore meet 0.25 /
                // sin 9.22° ≈ 1.56 from the corner, at (-2.2661, 1.9126).
                Assert.Contains("\nG01 X-2.2661 Y1.9126 F20\n", Make(form, 1, false));
                // Reopening two.cps after v.cps must replace the lists, not add to them.
                Assert.Single(Ui.Modal(() => Menu(form, "openToolStripMenuItem"), Ui.FileName(file)));
                var patterns = Ui.Find<ComboBox>(form, "selectpatterncomboBox").Items.Cast<object>().ToList();
                // The list items are the pattern numbers as ints.
                Assert.Equal(new object[] { 1, 2 }, patterns);
                Assert.Equal(7, Ui.Find<ComboBox>(form, "angleeditcomboBox").Items.Count);
                // Reset All empties the pattern list with the rows.
                Ui.Click(form, "resetanglebutton");
                Assert.Empty(Ui.Find<ComboBox>(form, "selectpatterncomboBox").Items);
            }
        }

        [Fact]
        public void OpenKeepsThePatternWhenCancelledOrUnreadable()
        {
            string text = Temp("notes.cps"), square = Temp("square.cps");
            // Plain text, so reading it as a pattern fails.
            File.WriteAllText(text, "not a pattern");
            File.Copy(Square, square);
            using (Form form = Open(square))
            {
                string listing = Listing(form);
                // Given no file name, the open leaves the listing as it was.
                Assert.Single(Ui.Modal(() => Menu(form, "openToolStripMenuItem")));
                Assert.Equal(listing, Listing(form));
                var shown = Ui.Modal(() => Menu(form, "openToolStripMenuItem"), Ui.FileName(text));
                // Two entries: the file dialog, then the failure message.
                Assert.Equal(2, shown.Count);
                Assert.Contains("Failed to Open file", shown[1]);
                Assert.Equal(listing, Listing(form));
                Assert.Equal(6, Ui.Find<ComboBox>(form, "angleeditcomboBox").Items.Count);
                // Save then writes the pattern's own file, not the one that did not open.
                Assert.Empty(Ui.Modal(() => Menu(form, "saveToolStripMenuItem")));
                // The text file is unchanged, because Save wrote square.cps.
                Assert.Equal("not a pattern", File.ReadAllText(text));
            }
        }
    }
}
