/*
 * Drives the mill window, AngleForm, through xUnit by finding its controls by name: text is set,
 * radio buttons checked, buttons clicked once their tab pages are brought forward, and private
 * menu items clicked through reflection. Results are read back from the row list
 * (angleinfotextBox), the program box (textBox9) and files written to fresh temp folders. Ui.Modal
 * runs an action and returns the message texts it showed, so boxes never block; Press appends them
 * to the static msgs, which tests reset first and expect to stay empty. Many tests begin with
 * StartWithProcessor, which saves and reloads a processor profile and sends program 1234 with
 * comment (TEST).
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace CNCCodeShooter3_751.Tests
{
    /// <summary>
    /// xUnit builds a new instance for each test and disposes it afterwards, so the working folder
    /// captured in before is put back after every test, whichever test changed it.
    /// </summary>
    public class AngleFormTests : IDisposable
    {
        // The processor list is read from the working folder, which some tests change.
        readonly string before = Environment.CurrentDirectory;
        /// <summary>
        /// Restores the folder StartWithProcessor and SavesAndOpensSessions point at their temp
        /// directories, so a later Ui.Start reads its processor list from the usual place.
        /// </summary>
        public void Dispose() { Environment.CurrentDirectory = before; }

        [Fact]
        public void MillStartsAsTheDefaultWindow()
        {
            // An empty start argument still opens the mill window, and its feeds table box
            // (textBox19, read again in FeedsAndSpeeds) begins with the Material heading.
            Form form = Ui.Start("");
            Assert.IsType<AngleForm>(form);
            Assert.Contains("Material", Ui.Find<TextBox>(form, "textBox19").Text);
            // Closing runs under Ui.Modal so any box the form shows on close is answered rather
            // than left waiting.
            Ui.Modal(form.Close);
        }

        /// <summary>
        /// Works for any control type, because only Text is written; text boxes, combo boxes and
        /// the program box are all filled this way.
        /// </summary>
        static void Set(Form form, string name, string text) { Ui.Find<Control>(form, name).Text = text; }

        // Brings the control's tab pages to the front (a button on a hidden page does not click), then clicks.
        static void Click(Form form, string name)
        {
            // Throws through Ui.Find if no button of that name exists, so a renamed control fails
            // the test at once.
            Button button = Ui.Find<Button>(form, name);
            // Walks up every parent, so a button on a page nested inside another tab control has
            // each enclosing page selected in turn before the click.
            for (Control c = button; c != null; c = c.Parent)
                if (c is TabPage) ((TabControl)c.Parent).SelectedTab = (TabPage)c;
            // PerformClick only raises Click on a visible, enabled button, which is why the tab
            // selection above must come first.
            button.PerformClick();
        }

        // A line, an angle line and an arc from the Draw tab are listed as rows.
        [Fact]
        public void DrawsLinesAnglesAndArcs()
        {
            // The pattern name typed before Start Pattern appears both in row 1 and in the pattern
            // list checked at the end.
            Form form = Ui.Start("mill");
            Set(form, "patterntextBox", "outline");
            Click(form, "startpatternbutton");
            Ui.Find<RadioButton>(form, "lineradioButton").Checked = true;
            Set(form, "startxtextBox", "0"); Set(form, "startytextBox", "0");
            Set(form, "endxtextBox", "2"); Set(form, "endytextBox", "0");
            Click(form, "drawbutton");
            Ui.Find<RadioButton>(form, "angleradioButton").Checked = true;
            // In angle mode the end X box holds the angle and the end Y box the length: from (2,0)
            // at 90 degrees for 1 the line ends at (2,1), as row 3 shows.
            Set(form, "endxtextBox", "90"); Set(form, "endytextBox", "1");
            Click(form, "drawbutton");
            Ui.Find<RadioButton>(form, "arcradioButton").Checked = true;
            // For an arc the end boxes hold the center and textBox16 the sweep: start (2,1),
            // center (1,1), radius 1, clockwise by the default arc choice, so 90 degrees runs from
            // angle 0 to -90 and ends at (1,0).
            Set(form, "endxtextBox", "1"); Set(form, "endytextBox", "1"); Set(form, "textBox16", "90");
            Click(form, "drawbutton");
            Click(form, "endpatternbutton");
            string rows = Ui.Find<TextBox>(form, "angleinfotextBox").Text;
            Assert.Contains("1 Start Pattern #  1  outline", rows);
            Assert.Contains("2 line startX=0.0 startY=0.0 endX2.0 endY0.0  line<0.0", rows);
            Assert.Contains("3 line startX=2.0 startY=0.0 endX2.0 endY1.0  line<90.0", rows);
            // Clockwise 90 from the right of the center ends below it.
            Assert.Contains("4 Clock startX=2.0 startY=1.0 endX1.0 endY0.0", rows);
            Assert.Contains("<radius=1.0", rows);
            Assert.Contains("5 End Pattern", rows);
            // Each ended pattern is listed as its number, two asterisks and its name.
            Assert.Equal("1 ** outline", Ui.Find<ComboBox>(form, "selectpatterncomboBox").Items[0]);
            Ui.Modal(form.Close);
        }

        // The Draw tab's own edit: Save Edit keeps a line's direction, Finish Insert lists the
        // new row before the chosen one, and the rows drawn next keep it.
        [Fact]
        public void DrawTabEditsRows()
        {
            // msgs is static and shared with other tests, so it is cleared before this test
            // collects its boxes.
            msgs = "";
            Form form = Ui.Start("mill");
            Press(form, "startpatternbutton");
            Check(form, "lineradioButton");
            Set(form, "startxtextBox", "0"); Set(form, "startytextBox", "0");
            Set(form, "endxtextBox", "2"); Set(form, "endytextBox", "0");
            // Each drawn row starts where the previous one ended: the second line runs from (2,0)
            // to (2,1).
            Press(form, "drawbutton");
            Set(form, "endxtextBox", "2"); Set(form, "endytextBox", "1");
            Press(form, "drawbutton");
            ComboBox line = Ui.Find<ComboBox>(form, "draweditcomboBox");
            // Index 2 is row 3, the vertical line; Start Edit then Save Edit with no change must
            // keep its 90-degree direction.
            line.SelectedIndex = 2;
            Press(form, "drawstartbutton"); Press(form, "drawsavebutton");
            line.SelectedIndex = 2;
            // Insert places the new row before row 3 and starts it at (2,0), the start of the
            // chosen row, as the expected row 3 shows.
            Press(form, "drawinsertbutton");
            // Insert clears the line, angle and arc choice; Finish Insert without one adds no row.
            string drawn3 = Ui.Find<TextBox>(form, "angleinfotextBox").Text;
            // The text was taken before this Finish Insert, so the equality below proves the
            // refused insert left the rows untouched.
            Press(form, "drawfinishbutton");
            Assert.Contains("You must choose line, angle or arc", msgs);
            Assert.Equal(drawn3, Ui.Find<TextBox>(form, "angleinfotextBox").Text);
            msgs = "";
            Check(form, "lineradioButton");
            Set(form, "endxtextBox", "2.5"); Set(form, "endytextBox", "0.5");
            // From (2,0) to (2.5,0.5) rises 0.5 over 0.5, hence line<45.0 in the new row 3; the
            // old line moves down to row 4.
            Press(form, "drawfinishbutton");
            Press(form, "endpatternbutton");
            Assert.Equal("", msgs);
            // End Pattern numbers itself from the rows, here row 5 after the insert.
            Assert.EndsWith("\r\n3 line startX=2.0 startY=0.0 endX2.5 endY0.5  line<45.0\r\n4 line startX=2.0 startY=0.0 endX2.0 endY1.0  line<90.0\r\n5 End Pattern #  1\r\n",
                Ui.Find<TextBox>(form, "angleinfotextBox").Text);
            // Arcs (start angle 45, then 90 on the axis, then 30) saved unchanged from Start Edit stay as drawn.
            Check(form, "arcradioButton"); Ui.Find<ComboBox>(form, "arccomboBox").SelectedIndex = 1;
            // Center (1,0) with start (2,1) gives radius 1.414 and a start angle of 45; turning 90
            // counterclockwise ends at 135, the point (0,1).
            Set(form, "startxtextBox", "2"); Set(form, "startytextBox", "1"); Set(form, "textBox16", "90");
            Set(form, "endxtextBox", "1"); Set(form, "endytextBox", "0"); Press(form, "drawbutton");
            // With center (0,0) the next arc starts at (0,1), angle 90, and ends at (-1,0).
            Set(form, "endxtextBox", "0"); Set(form, "endytextBox", "0"); Press(form, "drawbutton");
            // A start at 30 degrees about the center turned 90 counterclockwise ends at 120 degrees.
            Set(form, "startxtextBox", "0.8660254"); Set(form, "startytextBox", "0.5"); Press(form, "drawbutton");
            TextBox rows = Ui.Find<TextBox>(form, "angleinfotextBox"); string drawn = rows.Text;
            // Start (0.866,0.5) is radius 1 at 30 degrees; adding 90 gives 120, the point
            // (-0.5,0.866).
            Assert.Contains("8 Counter startX=0.866 startY=0.5 endX-0.5 endY0.866  <radius=1.0  <arc=30.0  end<120.0", drawn);
            // Indices 5 to 7 are rows 6 to 8, the three arcs; each is opened and saved unchanged,
            // and the text must stay identical.
            for (int i = 5; i < 8; i++) { line.SelectedIndex = i; Press(form, "drawstartbutton"); Press(form, "drawsavebutton"); }
            Assert.Equal(drawn, rows.Text);
            // A row put in before row 1 becomes row 1.
            line.SelectedIndex = 0;
            Press(form, "drawinsertbutton");
            Check(form, "lineradioButton");
            Set(form, "startxtextBox", "-1"); Set(form, "startytextBox", "0"); Set(form, "endxtextBox", "0"); Set(form, "endytextBox", "0");
            Press(form, "drawfinishbutton");
            Assert.StartsWith("1 line startX=-1.0", rows.Text);
            Assert.Equal("", msgs);
            // An arc put in is stored as the drawn one: it ends at 120 degrees.
            line.SelectedIndex = 0;
            Press(form, "drawinsertbutton");
            // textBox16 still holds 90 from the arcs above, so this arc also sweeps 90 degrees
            // about (0,0).
            Check(form, "arcradioButton"); Ui.Find<ComboBox>(form, "arccomboBox").SelectedIndex = 1;
            Set(form, "startxtextBox", "0.8660254"); Set(form, "startytextBox", "0.5"); Set(form, "endxtextBox", "0"); Set(form, "endytextBox", "0");
            Press(form, "drawfinishbutton");
            // The inserted arc is written with the same values as the one drawn at row 8, to the
            // rounding shown.
            Assert.StartsWith("1 Counter startX=0.866 startY=0.5 endX-0.5 endY0.866  <radius=1.0  <arc=30.0  end<120.0", rows.Text);
            // Finish Insert with a value that is no number adds no row.
            string kept = rows.Text;
            // A non-number in the end X box makes Finish Insert show the format message and add
            // nothing.
            Set(form, "endxtextBox", "x"); Press(form, "drawfinishbutton");
            Assert.Equal(kept, rows.Text);
            // The message text is matched as the form spells it.
            Assert.Contains("incorrest format", msgs);
            Ui.Modal(form.Close);
        }

        /// <summary>
        /// Each call makes a new folder, named from a GUID without hyphens under the temp path, so
        /// tests never share profiles, sessions or drawings.
        /// </summary>
        static string TempDir()
        {
            string dir = Path.Combine(Path.GetTempPath(), "mill" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        // The processor profile: saved from the Processor tab into the working folder, then set from the list.
        static Form StartWithProcessor(string dir)
        {
            // The processor list is read from the working folder, so it must point at dir before
            // the window starts; Dispose restores it.
            Environment.CurrentDirectory = dir;
            Form form = Ui.Start("mill");
            // The end code M30 is what the saved profile must carry back.
            Set(form, "endcodetextBox", "M30");
            // Ui.FileName answers the save dialog with the path, so the profile lands as haas.psr
            // in dir.
            Ui.Modal(() => Click(form, "button114"), Ui.FileName(Path.Combine(dir, "haas.psr")));
            Set(form, "endcodetextBox", "");
            // Clearing the box and loading the file back proves the profile round-trips its end
            // code.
            Ui.Modal(() => Click(form, "button113"), Ui.FileName(Path.Combine(dir, "haas.psr")));
            Assert.Equal("M30", Ui.Find<TextBox>(form, "endcodetextBox").Text);
            ComboBox list = Ui.Find<ComboBox>(form, "comboBox1");
            // The list now shows the saved profile by file name; button116 makes it the active
            // processor.
            list.SelectedItem = "haas.psr";
            Click(form, "button116");
            // Program number 1234 and comment (TEST) become row 1, Program# 1234 Program Comments
            // ((TEST)), seen in later asserts.
            Set(form, "starttextBox", "1234"); Set(form, "startcommenttextBox", "(TEST)");
            Click(form, "button4");
            return form;
        }

        // Numbered G-code from the rows once a processor is set and a program number sent.
        [Fact]
        public void MakesNumberedGcode()
        {
            // With the processor set, the program starts with the lines O1234, % and :O1234 and
            // then the comment, as the expected text begins.
            Form form = StartWithProcessor(TempDir());
            Set(form, "ZlocationtextBox1", "-0.1"); Set(form, "feedratetextBox22", "5");
            // button9 sends a Z feed, which becomes N10 G01 Z-0.1 F5.0.
            Click(form, "button9");
            // A G-code repeat from -0.1 to -0.2 by -0.1 cuts once, at the finish depth.
            Set(form, "gcodepatterntextBox", "G01 X1."); Set(form, "zstartpatterntextBox", "-0.1");
            Set(form, "zfinishpatterntextBox", "-0.2"); Set(form, "zdepthpatterntextBox", "-0.1"); Set(form, "feedpatterntextBox", "4");
            Click(form, "sendpatternbutton");
            // A ramp of 5 cuts (4 steps) between (0,0)-(4,0) and (0,1)-(4,1), Z 0 to -1; an even count is refused.
            foreach (var kv in new[] { "rampstartx=0", "rampstarty=0", "rampfinishx=4", "rampfinishy=0", "rampstartz=0", "rampfinishz=-1",
                "rampx2=0", "rampy2=1", "rampx3=4", "rampy3=1", "rampcuts=4", "rampfeed=6" })
                Set(form, kv.Split('=')[0] + "textBox", kv.Split('=')[1]);
            // The first shown text is the refusal; no ramp row is added by this click.
            Assert.Contains("Number of cuts must be odd", Ui.Modal(() => Click(form, "rampsendbutton"))[0]);
            Set(form, "rampcutstextBox", "5");
            // Five cuts split Z 0 to -1 into steps of -0.25 and X 0 to 4 into steps of 1; each cut
            // crosses between Y 0 and Y 1, as N14 to N23 show.
            Click(form, "rampsendbutton");
            // Three holes drilled on an arc from 0 to 90 degrees; the next block takes the number after G80.
            Check(form, "G81radioButton2"); Check(form, "unequalspacingradioButton");
            // Unequal spacing from 0 to 90 with three holes on diameter 2 about (0,0) puts holes
            // at 0, 45 and 90 degrees: (1,0), (0.7071,0.7071) and (0,1).
            foreach (var kv in new[] { "NHoles=3", "SAngle=0", "BCDiameter=2", "rapidtoZ=0.1", "drilltoZ=-0.3", "bcx=0", "bcy=0", "LAngle=90" })
                Set(form, kv.Split('=')[0] + "textBox", kv.Split('=')[1]);
            Set(form, "feedratetextBox2", "4");
            // The first hole is moved to before the G81 line (N24), so the cycle line itself
            // carries no position.
            Click(form, "button8");
            Ui.Find<RadioButton>(form, "endnostopradioButton").Checked = true;
            // With no stop chosen, button51 ends the program with the processor's end code, M30 at
            // N29.
            Click(form, "button51");
            // radioButton18 is checked in the tests whose expected code carries N numbers from
            // N10.
            Ui.Find<RadioButton>(form, "radioButton18").Checked = true;
            var shown = Ui.Modal(() => Click(form, "anglemakebutton"));
            string code = Ui.Find<RichTextBox>(form, "textBox9").Text;
            // Make Code must show no box for this set of rows.
            Assert.Empty(shown);
            Assert.Equal("$\nO1234\n%\n:O1234\n(TEST)\nN10 G01 Z-0.1 F5.0\n(PASS NUMBER 1)\nN11 G01 Z-0.2 F4.0\nN12 G01 X1.\n"
                + "N14 G01 X0.0 Y0.0 Z0.0 F6.0\nN15 G01 X0.0 Y1.0 Z0.0\nN16 G01 X1.0 Y1.0 Z-0.25\nN17 G01 X1.0 Y0.0\nN18 G01 X2.0 Y0.0 Z-0.5\nN19 G01 X2.0 Y1.0 Z-0.5\n"
                + "N20 G01 X3.0 Y1.0 Z-0.75\nN21 G01 X3.0 Y0.0\nN22 G01 X4.0 Y0.0 Z-1.0\nN23 G01 X4.0 Y1.0 Z-1.0\n"
                + "N24 X1.0  Y0.0\nN25 G81 G98 F4.0 Z-0.3 R0.1 Q0\nN26 X0.7071  Y0.7071\nN27 X0.0  Y1.0\nN28 G80\nN29 M30\n.%\n", code.Replace("\r", ""));
            Ui.Modal(form.Close);
        }

        // Rows inserted from the insert palette (a fourth-axis feed, an M code), one deleted.
        [Fact]
        public void EditsInsertsAndDeletesRows()
        {
            // Starts with rows 1 (program number) after the processor, then button9 adds row 2,
            // Feed Z-0.1.
            Form form = StartWithProcessor(TempDir());
            Set(form, "ZlocationtextBox1", "-0.1"); Set(form, "feedratetextBox22", "5");
            Click(form, "button9");
            ComboBox line = Ui.Find<ComboBox>(form, "angleeditcomboBox");
            // Index 1 is row 2, so the fourth-axis feed is put before the Z feed: A45 at feed 10
            // becomes row 2.
            line.SelectedIndex = 1;
            Click(form, "insertbutton");
            Click(form, "insert1button");
            Ui.Find<RadioButton>(form, "edit1radioButton").Checked = true;
            Set(form, "edit5", "45"); Set(form, "edit6", "10");
            Click(form, "finishinsertbutton");
            line.SelectedIndex = 0;
            Click(form, "insertbutton");
            // The insert16 row with M08 goes before row 1; it is deleted again below, which leaves
            // the program row first.
            Click(form, "insert16button");
            Set(form, "edit1", "M08");
            Click(form, "finishinsertbutton");
            line.SelectedIndex = 0;
            // Delete runs under Ui.Modal because it may ask before removing the row.
            Ui.Modal(() => Click(form, "deletebutton"));
            // After the delete, index 2 is row 3, the Z feed, whose Z box edit4 is changed to
            // -0.2.
            line.SelectedIndex = 2;
            Click(form, "angleeditbutton");
            Set(form, "edit4", "-0.2");
            Click(form, "editsetbutton");
            string rows = Ui.Find<TextBox>(form, "angleinfotextBox").Text;
            var shown = Ui.Modal(() => Click(form, "anglemakebutton"));
            string code = Ui.Find<RichTextBox>(form, "textBox9").Text;
            // The rows show the order after insert, insert, delete and edit; the code shows the
            // same two moves after the comment.
            Assert.Equal("1 Program# 1234 Program Comments ((TEST))\r\n2 Feed A45.0  Feedrate=10.0\r\n3 Feed Z-0.2  Feedrate=5.0\r\n", rows);
            Assert.EndsWith("(TEST)\nG01 A45.0 F10.0\nG01 Z-0.2 F5.0\n", code.Replace("\r", ""));
            // The fourth-axis feed takes its new A position when edited.
            line.SelectedIndex = 1;
            Click(form, "angleeditbutton");
            Set(form, "edit5", "30");
            Click(form, "editsetbutton");
            Assert.Contains("\n2 Feed A30.0  Feedrate=10.0\r\n", Ui.Find<TextBox>(form, "angleinfotextBox").Text);
            // An insert whose number does not read adds no row.
            rows = Ui.Find<TextBox>(form, "angleinfotextBox").Text;
            line.SelectedIndex = 1;
            Click(form, "insertbutton");
            Click(form, "insert1button");
            Ui.Find<RadioButton>(form, "edit1radioButton").Checked = true;
            Set(form, "edit5", "x"); Set(form, "edit6", "10");
            // The format message is matched as the form spells it, and the rows must stay as they
            // were.
            Assert.Contains("incorrest format", string.Join("|", Ui.Modal(() => Click(form, "finishinsertbutton"))));
            Assert.Equal(rows, Ui.Find<TextBox>(form, "angleinfotextBox").Text);
            Ui.Modal(form.Close);
        }

        /// <summary>
        /// A ToolStripMenuItem is not a Control, so it is taken from the form's non-public field of
        /// that name and clicked directly.
        /// </summary>
        static void Menu(Form form, string name)
        {
            var field = typeof(AngleForm).GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            ((ToolStripMenuItem)field.GetValue(form)).PerformClick();
        }

        // A session saved as .bin and opened again in a new window keeps its rows and program number.
        [Fact]
        public void SavesAndOpensSessions()
        {
            // The session file lives in the same temp folder as the processor profile.
            string dir = TempDir(), bin = Path.Combine(dir, "part.bin");
            Form form = StartWithProcessor(dir);
            Set(form, "ZlocationtextBox1", "-0.1"); Set(form, "feedratetextBox22", "5");
            Click(form, "button9");
            Set(form, "rampcutstextBox", "5");
            // Save As stores rampcuts 5 and rows 1 and 2 in part.bin.
            Ui.Modal(() => Menu(form, "saveAsToolStripMenuItem"), Ui.FileName(bin));
            // These changes are kept only if the later Save writes them over the first file.
            Set(form, "rampcutstextBox", "7");
            Set(form, "ZlocationtextBox1", "-0.3");
            Click(form, "button9");
            // A pattern started, drawn and cancelled leaves only the rows before it, listed, made and saved; the next row is row 4.
            Click(form, "startpatternbutton"); Check(form, "lineradioButton");
            Set(form, "startxtextBox", "0"); Set(form, "startytextBox", "0"); Set(form, "endxtextBox", "2"); Set(form, "endytextBox", "0");
            Click(form, "drawbutton"); Click(form, "cancelpatternbutton");
            // Cancel removes the Start Pattern and the drawn line, so the row list ends at row 3.
            Assert.EndsWith("\n3 Feed Z-0.3  Feedrate=5.0\r\n", Ui.Find<TextBox>(form, "angleinfotextBox").Text);
            Ui.Modal(() => Click(form, "anglemakebutton"));
            Assert.EndsWith("\nG01 Z-0.3 F5.0\n", Ui.Find<RichTextBox>(form, "textBox9").Text.Replace("\r", ""));
            // Save has a file name from Save As, so it writes part.bin without a dialog.
            Ui.Modal(() => Menu(form, "saveToolStripMenuItem"));
            Ui.Modal(() => Menu(form, "newToolStripMenuItem"));
            // New disposes this window; the replacement is the last entry in
            // Application.OpenForms.
            Assert.True(form.IsDisposed);
            form = Application.OpenForms[Application.OpenForms.Count - 1];
            Assert.Equal("", Ui.Find<TextBox>(form, "angleinfotextBox").Text);
            // Opening part.bin restores the rows and settings of the second save.
            Ui.Modal(() => Menu(form, "openToolStripMenuItem"), Ui.FileName(bin));
            string rows = Ui.Find<TextBox>(form, "angleinfotextBox").Text;
            Assert.Equal("1 Program# 1234 Program Comments ((TEST))\r\n2 Feed Z-0.1  Feedrate=5.0\r\n3 Feed Z-0.3  Feedrate=5.0\r\n", rows);
            // The ramp settings come back as the second save left them.
            Assert.Equal("7", Ui.Find<TextBox>(form, "rampcutstextBox").Text);
            Set(form, "ZlocationtextBox1", "-0.5"); Set(form, "feedratetextBox22", "5");
            Click(form, "button9");
            // Numbering continues from the rows read back: the next Z feed is row 4.
            Assert.EndsWith("\n3 Feed Z-0.3  Feedrate=5.0\r\n4 Feed Z-0.5  Feedrate=5.0\r\n", Ui.Find<TextBox>(form, "angleinfotextBox").Text);
            // A file that does not open as a session leaves the session's name: Save writes the session, not that file.
            string notes = Path.Combine(dir, "notes.txt");
            File.WriteAllText(notes, "G01 X1");
            Ui.Modal(() => Menu(form, "openToolStripMenuItem"), Ui.FileName(notes));
            // No box is shown, meaning Save found a session name and wrote part.bin; notes.txt
            // still holds its own text.
            Assert.Empty(Ui.Modal(() => Menu(form, "saveToolStripMenuItem")));
            Assert.Equal("G01 X1", File.ReadAllText(notes));
            // A file whose list holds other than plain values is refused by its type.
            string other = Path.Combine(dir, "other.bin");
            // A BinaryFormatter ArrayList holding a Version, which the session reader must reject
            // by its type name.
            using (var stream = File.Create(other)) new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter().Serialize(stream, new System.Collections.ArrayList { new Version(1, 0) });
            Assert.Contains("Type not allowed in session file: System.Version", string.Join("|", Ui.Modal(() => Menu(form, "openToolStripMenuItem"), Ui.FileName(other))));
            // New after the refused file shows no box, so the failed open left no unsaved change.
            Assert.Empty(Ui.Modal(() => Menu(form, "newToolStripMenuItem")));
            // A Save whose file dialog is cancelled leaves the session marked as changed.
            form = Application.OpenForms[Application.OpenForms.Count - 1];
            Set(form, "ZlocationtextBox1", "-0.1"); Set(form, "feedratetextBox22", "5");
            Click(form, "button9");
            // The new window has no session file, so Save shows a file dialog; run without
            // Ui.FileName the dialog is not answered with a path.
            Ui.Modal(() => Menu(form, "saveToolStripMenuItem"));
            // Closing then asks to save, proving the cancelled Save did not clear the changed
            // mark.
            Assert.Contains("Do you want to save changes to your session?", string.Join("|", Ui.Modal(form.Close)));
        }

        // The drawn line and arc saved as 2010 and 2004 DXF, then opened as rows marked 313.
        [Fact]
        public void SavesAndOpensDxf()
        {
            // The same drawing is saved twice, once in each DXF version.
            string dir = TempDir(), dxf10 = Path.Combine(dir, "a.dxf"), dxf04 = Path.Combine(dir, "b.dxf");
            Form form = Ui.Start("mill");
            Click(form, "startpatternbutton");
            Ui.Find<RadioButton>(form, "lineradioButton").Checked = true;
            Set(form, "startxtextBox", "0"); Set(form, "startytextBox", "0");
            Set(form, "endxtextBox", "2"); Set(form, "endytextBox", "0");
            Click(form, "drawbutton");
            Ui.Find<RadioButton>(form, "arcradioButton").Checked = true;
            // Center (1,0), start (2,0), clockwise 180: from angle 0 to 180, ending at (0,0).
            Set(form, "endxtextBox", "1"); Set(form, "endytextBox", "0"); Set(form, "textBox16", "180");
            Click(form, "drawbutton");
            // Counterclockwise from (0,0) about (0,1) by 90: from 270 degrees across 0.
            Ui.Find<ComboBox>(form, "arccomboBox").SelectedIndex = 1;
            // Center (0,1) and start (0,0) put the start at 270 degrees; counterclockwise 90
            // crosses 0 and ends at (1,1).
            Set(form, "endxtextBox", "0"); Set(form, "endytextBox", "1"); Set(form, "textBox16", "90");
            Click(form, "drawbutton");
            Ui.Find<RadioButton>(form, "lineradioButton").Checked = true;
            Set(form, "endxtextBox", "1"); Set(form, "endytextBox", "3");
            Click(form, "drawbutton");
            Click(form, "endpatternbutton");
            // Both saves collect their boxes in shown, which is not asserted empty; only the files
            // are checked.
            var shown = Ui.Modal(() => Menu(form, "saveDrawingAsDxfToolStripMenuItem"), Ui.FileName(dxf10));
            shown.AddRange(Ui.Modal(() => Menu(form, "saveDrawingAs2004DxfToolStripMenuItem"), Ui.FileName(dxf04)));
            Ui.Modal(form.Close);
            // A fresh window opens the 2010 file, so the rows come only from the DXF.
            form = Ui.Start("mill");
            shown.AddRange(Ui.Modal(() => Menu(form, "openDxfToolStripMenuItem"), Ui.FileName(dxf10)));
            string rows = Ui.Find<TextBox>(form, "angleinfotextBox").Text;
            // The imported rows list the two lines first and then the arcs: row 2 is the line from
            // (1,1), rows 3 and 4 the arcs, as the picks below show.
            Assert.Contains("1 line startX=0.0 startY=0.0 endX2.0 endY0.0", rows);
            Assert.Contains("<radius=1.0", rows);
            Assert.Contains("4 Counter startX=0.0 startY=0.0 endX1.0 endY1.0  <radius=1.0  <arc=270.0  end<0.0  sweep<90.0", rows);
            // The imported rows, picked one by one on panel8, make a pattern (after one started and cancelled).
            Set(form, "textBox51", "dxf");
            // Every click here runs under Ui.Modal and adds its texts to shown.
            Action<string> press = name => shown.AddRange(Ui.Modal(() => Click(form, name)));
            press("startpatternbutton"); press("cancelpatternbutton");
            // button98 begins a DXF pattern; for each row number typed in textBox50, button100 and
            // button102 add it; button99 ends the pattern.
            press("button98");
            foreach (string row in new[] { "1", "3", "4" }) { Set(form, "textBox50", row); press("button100"); press("button102"); }
            press("button99");
            // The four imported rows push the pattern to row 5; row 7 is the clockwise arc with
            // start angle 0, end 180 and sweep -180.
            Assert.Contains("5 Start Pattern #  1  dxf\r\n6 line startX=0.0 startY=0.0 endX2.0 endY0.0  line<0.0\r\n7 Clock startX=2.0 startY=0.0 endX0.0 endY0.0"
                + "  <radius=1.0  <arc=0.0  end<180.0  sweep<-180.0\r\n8 Counter startX=0.0 startY=0.0 endX1.0 endY1.0",
                Ui.Find<TextBox>(form, "angleinfotextBox").Text);
            Assert.Equal("1 ** dxf", Ui.Find<ComboBox>(form, "selectpatterncomboBox").Items[0]);
            // A second DXF pattern whose first element starts away from (0,0) is built as the first was.
            press("button98"); Set(form, "textBox50", "2"); press("button100"); press("button102"); press("button99");
            // Pattern 1 took rows 5 to 9, so pattern 2 starts at row 10 with imported row 2, the
            // line at 90 degrees.
            Assert.Contains("10 Start Pattern #  2  dxf\r\n11 line startX=1.0 startY=1.0 endX1.0 endY3.0  line<90.0\r\n12 End Pattern #  2", Ui.Find<TextBox>(form, "angleinfotextBox").Text);
            // Collapsing all whitespace to single spaces lets group codes and values be matched as
            // one string.
            string a = Regex.Replace(File.ReadAllText(dxf10), @"\s+", " "), b = Regex.Replace(File.ReadAllText(dxf04), @"\s+", " ");
            // AC1024 and AC1018 are the codes the header variables give AutoCad2010 and
            // AutoCad2004.
            Assert.Contains("$ACADVER 1 AC1024 ", a);
            Assert.Contains("$ACADVER 1 AC1018 ", b);
            Assert.Contains(" ARC ", a);
            foreach (string dxf in new[] { a, b })
                Assert.Contains("10 1.0 20 0.0 30 0.0 40 1.0 210 0.0 220 0.0 230 1.0", dxf);
            Ui.Modal(form.Close);
        }

        // The program box utilities.
        [Fact]
        public void ProgramBoxUtilities()
        {
            // The program box is filled directly, so these utilities work without any rows.
            Form form = Ui.Start("mill");
            RichTextBox code = Ui.Find<RichTextBox>(form, "textBox9");
            code.Text = "G01 X1.5 Y2.\nG00 X-3. Z1.\n";
            Menu(form, "addSubtractToolStripMenuItem");
            Ui.Find<RadioButton>(form, "xradioButton").Checked = true;
            Ui.Find<RadioButton>(form, "addradioButton").Checked = true;
            Set(form, "textBox44", "2");
            // Adding 2 to each X word: X1.5 becomes 3.5 and X-3. becomes -1.0; Y and Z words are
            // left alone.
            Click(form, "button147");
            Assert.Equal("G01 X3.5 Y2.\r\nG00 X-1.0 Z1.\r\n", Ui.Find<TextBox>(form, "textBox45").Text);
            Ui.Find<RadioButton>(form, "radioButton16").Checked = true;
            // With radioButton16 checked the same X values come out with their signs reversed, 1.5
            // to -1.5 and -3. to 3.0.
            Click(form, "button147");
            Assert.Equal("G01 X-1.5 Y2.\r\nG00 X3.0 Z1.\r\n", Ui.Find<TextBox>(form, "textBox45").Text);
            // A last line without a line break is shifted too.
            code.Text = "G01 X1.5 Y2.\nG00 X-3. Z1.";
            Click(form, "button147");
            // The result is the same with or without the final line break.
            Assert.Equal("G01 X-1.5 Y2.\r\nG00 X3.0 Z1.\r\n", Ui.Find<TextBox>(form, "textBox45").Text);
            code.Text = "G01 X1.5 Y2.\nG00 X-3. Z1.\n";
            // Add Numbers starts at N10, as the next assert shows.
            Click(form, "button53");
            Assert.StartsWith("N10 G01 X1.5 Y2.", code.Text);
            code.Text += "T2\n%";
            // A start that is no number leaves the program as it was.
            Set(form, "NtextBox", "abc"); string kept = code.Text;
            // button49 renumbers from NtextBox; with abc there the text must not change.
            Ui.Modal(() => Click(form, "button49"));
            Assert.Equal(kept, code.Text);
            // So does Renumber Selected; a step that is no number is reported by Add Numbers.
            Ui.Modal(() => Menu(form, "renumberSelectedToolStripMenuItem"));
            Assert.Equal(kept, code.Text);
            Set(form, "incrementtextBox", "x");
            // A non-number step makes Add Numbers fail with this message.
            Assert.Contains("Failed to Add numbers", string.Join("|", Ui.Modal(() => Click(form, "button53"))));
            Set(form, "NtextBox", "100"); Set(form, "incrementtextBox", "5");
            // Renumbering from 100 by 5 gives N100 and N105, and leaves the T2 and % lines without
            // numbers.
            Click(form, "button49");
            Assert.EndsWith("\nT2\r\n%\r\n", code.Text);
            Assert.Contains("N105 G00 X-3. Z1.", code.Text);
            // Renumber Selected keeps a tool line and a % line too.
            string numbered = code.Text;
            // The selection ends before N4, so only the first three lines are renumbered.
            code.Text = "N1 G00 X1.\nT2\n%\nN4 M30"; code.Select(0, code.Text.IndexOf("N4"));
            Menu(form, "renumberSelectedToolStripMenuItem");
            Assert.StartsWith("N115 G00 X1.\r\nT2\r\n%\r\n", code.Text);
            code.Text = numbered;
            // button52 strips the N words but keeps the space that followed them.
            Click(form, "button52");
            Assert.StartsWith(" G01 X1.5 Y2.", code.Text);
            // spacesbutton removes every space, joining the words.
            Click(form, "spacesbutton");
            Assert.StartsWith("G01X1.5Y2.", code.Text);
            // A second search starts from the top again: find twice, close, then find and replace, then replace all.
            Menu(form, "findToolStripMenuItem");
            Set(form, "findtextBox", "G0");
            Click(form, "Findbutton"); Click(form, "Findbutton");
            Assert.Equal(code.Text.IndexOf("G00"), code.SelectionStart);
            // button143 closes the search panel, so the next menu choice begins a new search.
            Click(form, "button143");
            Menu(form, "findAndReplaceToolStripMenuItem1");
            Set(form, "findtextBox", "Z1."); Set(form, "replacetextBox", "Z2.");
            Click(form, "Findbutton"); Click(form, "replacebutton");
            Menu(form, "replaceAllToolStripMenuItem");
            Set(form, "findtextBox", "G00"); Set(form, "replacetextBox", "G0");
            // Replace All in this mode replaces the single G00 left in the text.
            Assert.Contains("1 instances found", Ui.Modal(() => Click(form, "replacebutton"))[0]);
            Assert.Contains("G0X-3.Z2.", code.Text);
            // Each menu choice and each new text starts a new search, and a replacement of another length keeps the next Find in place; a second Replace waits for a Find.
            code.Text = FindProgram;
            Menu(form, "findToolStripMenuItem"); Set(form, "findtextBox", "F.01"); Press(form, "Findbutton");
            Menu(form, "findAndReplaceToolStripMenuItem1");
            Set(form, "findtextBox", "F.01"); Set(form, "replacetextBox", "F.008");
            // The first Replace changes the F.01 the Find selected; the second finds no fresh Find
            // and changes nothing.
            Press(form, "Findbutton"); Press(form, "replacebutton"); Press(form, "replacebutton");
            Set(form, "findtextBox", "Z-1.0"); Set(form, "replacetextBox", "Z-9");
            // Each Find and Replace pair changes one Z-1.0, first on the F.008 line and then on
            // the next, although Z-9 is shorter than the text it replaces.
            Press(form, "Findbutton"); Press(form, "replacebutton"); Press(form, "Findbutton"); Press(form, "replacebutton");
            Assert.Equal(FindProgram.Replace("Z-1.0 F.01", "Z-9 F.008").Replace("G01 Z-1.0", "G01 Z-9"), code.Text);
            // A third Find after both are replaced reports that no more are found.
            Assert.Contains("No more instances found:", Ui.Modal(() => Click(form, "Findbutton"))[0]);
            Menu(form, "findToolStripMenuItem"); Set(form, "findtextBox", "G01 Z"); Press(form, "Findbutton");
            Set(form, "findtextBox", "X1.5"); Press(form, "Findbutton");
            Assert.Equal(code.Text.IndexOf("X1.5"), code.SelectionStart);
            // Replace All replaces each instance once, whatever the replacement's length.
            Menu(form, "replaceAllToolStripMenuItem");
            Set(form, "findtextBox", "Z-"); Set(form, "replacetextBox", "Z-Z-");
            string before = code.Text;
            // The four Z- words are Z-9, Z-9, Z-2.25 and Z-1.25; each is replaced once even though
            // Z-Z- contains Z- again.
            Assert.Contains("4 instances found:", Ui.Modal(() => Click(form, "replacebutton"))[0]);
            Assert.Equal(before.Replace("Z-", "Z-Z-"), code.Text);
            code.Text = "G01X1.0Z1.0\r\nG01 X1.0 Z1.0\r\n";
            Set(form, "findtextBox", "1.0"); Set(form, "replacetextBox", "1");
            // 1.0 occurs four times in the two lines, once per X and Z word, with or without
            // spaces.
            Assert.Contains("4 instances found:", Ui.Modal(() => Click(form, "replacebutton"))[0]);
            Assert.Equal("G01X1Z1\r\nG01 X1 Z1\r\n", code.Text);
            Menu(form, "findAllToolStripMenuItem"); Set(form, "findtextBox", "G01");
            // Find All reports the count in a box rather than selecting.
            Assert.Contains("2  Instances found.", Ui.Modal(() => Click(form, "Findbutton"))[0]);
            Menu(form, "expandProgramToolStripMenuItem");
            // Expand moves the program box onto the form itself; Shrink returns it to panel5.
            Assert.Same(form, code.Parent);
            Menu(form, "shrinkProgramToolStripMenuItem");
            Assert.Equal("panel5", code.Parent.Name);
            Ui.Modal(form.Close);
        }

        /// <summary>
        /// Holds two Z-1.0 words, the first followed by F.01, four Z- words, and a comment line
        /// with an X in it.
        /// </summary>
        internal const string FindProgram = "G00 X1.0 Z2.0\r\nG01 X1.5 Z-1.0 F.01\r\nG01 Z-1.0\r\nG01X1.5Z-2.25\r\n(NOTE X)\r\nG02 X2.0 Z-1.25 R0.25\r\nM30\r\n";

        // Clicks and answers any message box the click shows; returns the texts shown.
        static string msgs = "";
        static void Press(Form form, string name) { msgs += string.Join("|", Ui.Modal(() => Click(form, name))); }

        /// <summary>
        /// Only checks the button; any Click handler runs from the CheckedChanged event, not from a
        /// click.
        /// </summary>
        static void Check(Form form, string name) { Ui.Find<RadioButton>(form, name).Checked = true; }

        // Blocks sent from the Programming tab reach the G-code; a G-code repeat keeps the text it was sent with.
        [Fact]
        public void ProgrammingBlocksReachTheGcode()
        {
            // Cleared because msgs is static and collects every Press in this test.
            msgs = "";
            Form form = StartWithProcessor(TempDir());
            Set(form, "commenttextBox1", "(ROUGH)"); Press(form, "commentbutton1");
            Set(form, "TooldesciptiontextBox", "0.5"); Set(form, "offsettextBox", "1"); Set(form, "toolnumbertextBox", "1");
            Set(form, "ztotextBox", "1"); Set(form, "spindleontextBox", "3"); Set(form, "StextBox", "1000");
            // Tool 1, offset 1, Z 1 produces T1 and G00 G43 H1 Z1.0 in the code.
            Press(form, "button13");
            Check(form, "spindleforwardradioButton"); Set(form, "SpeedtextBox", "1200"); Press(form, "Spindlesendbutton");
            // zhome produces G91 G28 Z0.
            Press(form, "zhome");
            // A circle with no cut side is refused and adds no row.
            string rows = Ui.Find<TextBox>(form, "angleinfotextBox").Text;
            Check(form, "G02radioButton");
            foreach (string box in new[] { "startangletextBox", "degreestextBox", "XCenterBox", "YCenterBox", "ToolDiameterBox", "RadiusOfCircleBox", "FeedRateCircletextBox" }) Set(form, box, "1");
            // The circle is refused here because neither inside nor outside is checked; the
            // message is matched as the form spells it.
            Assert.Contains("You must chose inside circle or outside circle", string.Join("|", Ui.Modal(() => Click(form, "button7"))));
            Assert.Equal(rows, Ui.Find<TextBox>(form, "angleinfotextBox").Text);
            Set(form, "G15textBox", "M08"); Press(form, "button28");
            Check(form, "G81radioButton"); Check(form, "singleradioButton");
            Set(form, "textBox4", "1"); Set(form, "textBox17", "2"); Set(form, "Zdrilldepth", "-0.5");
            Set(form, "drillfeedrate", "3"); Set(form, "rapidtotextBox5", "0.1");
            // A single G81 hole at (1,2) to Z-0.5 with R0.1 and F3 is a rapid to the hole, the
            // cycle line and G80.
            Press(form, "button11");
            Set(form, "gcodepatterntextBox", "G01 X1."); Set(form, "zstartpatterntextBox", "0");
            Set(form, "zfinishpatterntextBox", "-0.3"); Set(form, "zdepthpatterntextBox", "-0.1"); Set(form, "feedpatterntextBox", "4");
            // From 0 to -0.3 by -0.1 cuts three passes, at -0.1, -0.2 and -0.3; unlike
            // MakesNumberedGcode no pass is cut at the start depth.
            Press(form, "sendpatternbutton");
            // Changing the box after sending must not change the row, so X9. never reaches the
            // code.
            Set(form, "gcodepatterntextBox", "G01 X9.");
            Check(form, "afeedradioButton"); Set(form, "textBox28", "30"); Set(form, "textBox29", "12");
            // The A-axis feed sends A30 at feed 12.
            Press(form, "abcfeedbutton");
            Check(form, "endnostopradioButton"); Press(form, "button51");
            var shown = Ui.Modal(() => Click(form, "anglemakebutton"));
            string code = Ui.Find<RichTextBox>(form, "textBox9").Text;
            // Both the Press boxes and the Make Code boxes must be empty.
            Assert.Equal("", msgs + string.Join("|", shown));
            code = code.Replace("\r", "");
            foreach (string block in new[] { "(ROUGH)\n", "\nT1 \n", "\nG00 G43 H1  Z1.0\n", "\nM03 S1200\n", "\nG91 G28 Z0.\n", "\nM08\n",
                "\nG00 X1.0 Y2.0\nG81 G98 Z-0.5 R0.1 F3.0\nG80\n", "\n(PASS NUMBER 1)\nG01 Z-0.1 F4.0\nG01 X1.\n(PASS NUMBER 2)\nG01 Z-0.2 F4.0\nG01 X1.\n(PASS NUMBER 3)\nG01 Z-0.3 F4.0\nG01 X1.\n", "\nG01 A30.0 F12.0\n" })
                Assert.Contains(block, code);
            Assert.DoesNotContain("X9.", code);
            Assert.EndsWith("\nM30\n.%\n", code);
            Ui.Modal(form.Close);
        }

        // Engraving text (code 1001) becomes numbered moves through arialfont.
        [Fact]
        public void EngravesText()
        {
            Form form = StartWithProcessor(TempDir());
            // The rapid Z is 0.1, the start point (0,0) and the feed 6; the plunge in the expected
            // code reads Z2.0.
            Set(form, "textzrapidtextBox", "0.1"); Set(form, "textxtextBox", "0"); Set(form, "zfeedtextBox", "2");
            Set(form, "textytextBox", "0"); Set(form, "textfeedratetextBox", "6"); Set(form, "rotatetextBox", "0");
            Set(form, "sizetextBox", "1"); Set(form, "texttextBox", "HI");
            // The text row is built from the arialfont outlines; the expected first moves are
            // taken as the form writes them.
            Click(form, "textsendbutton");
            Ui.Find<RadioButton>(form, "radioButton18").Checked = true;
            var shown = Ui.Modal(() => Click(form, "anglemakebutton"));
            string code = Ui.Find<RichTextBox>(form, "textBox9").Text.Replace("\r", "");
            Assert.Empty(shown);
            // Numbering from N10 is on, as radioButton18 is checked.
            Assert.Contains("(ENGRAVE HI) \nN10 G00 X0.6744 Y0.0 Z0.1 \nN11 G01 Z2.0 F6.0 \nN12 G01 X0.6744 Y0.4638 \n", code);
            Ui.Modal(form.Close);
        }

        // The program box saved as a tape file, saved again, and opened.
        [Fact]
        public void SavesAndOpensTapeFiles()
        {
            string tape = Path.Combine(TempDir(), "o1234.NC");
            Form form = Ui.Start("mill");
            RichTextBox code = Ui.Find<RichTextBox>(form, "textBox9");
            // A tape file holds exactly the program text, with no line break added.
            code.Text = "G00 X1.";
            Ui.Modal(() => Menu(form, "saveAsTapeFileToolStripMenuItem"), Ui.FileName(tape));
            Assert.Equal("G00 X1.", File.ReadAllText(tape));
            code.Text = "G00 X2.";
            // Save Tape File reuses the path from Save As without a dialog.
            Ui.Modal(() => Menu(form, "saveTapeFileToolStripMenuItem"));
            Assert.Equal("G00 X2.", File.ReadAllText(tape));
            code.Text = "";
            Ui.Modal(() => Menu(form, "openTapeFileToolStripMenuItem"), Ui.FileName(tape));
            Assert.Equal("G00 X2.", code.Text);
            // The open file's path is shown in tapefilelabel.
            Assert.Equal(tape, Ui.Find<Label>(form, "tapefilelabel").Text);
            // A save on close that fails keeps the window open.
            code.Text = "G00 X9."; File.Delete(tape); Directory.CreateDirectory(tape);
            // Yes to the save prompt tries the save; the failure message is shown and the close is
            // stopped.
            Assert.Contains("Failed to Save file", string.Join("|", Ui.Modal(form.Close, Ui.Press("Yes"))));
            Assert.True(form.Visible);
            // The directory is removed so the final close can save or skip without failing.
            Directory.Delete(tape);
            Ui.Modal(form.Close);
            // File > Exit or closing with a changed program: Yes and a cancelled save dialog keep the window.
            form = Ui.Start("mill");
            Ui.Find<RichTextBox>(form, "textBox9").Text = "G00 X3.";
            // The new window has no tape file, so Yes opens a save dialog that is left unanswered
            // and the window stays.
            Ui.Modal(() => Menu(form, "exitToolStripMenuItem"), Ui.Press("Yes"));
            Assert.True(form.Visible);
            Ui.Modal(form.Close, Ui.Press("Yes"));
            Assert.True(form.Visible);
            Ui.Modal(form.Close);
        }

        // The Help menu and the feed rate buttons open their windows.
        [Fact]
        public void HelpWindowsOpen()
        {
            Form form = Ui.Start("mill");
            var opened = new System.Collections.Generic.List<string>();
            // Counts open forms before the action; if one more is open, the new window's type name
            // is recorded, otherwise the number of boxes shown.
            Action<Action> open = act =>
            {
                int before = Application.OpenForms.Count;
                var dialogs = Ui.Modal(act);
                Form shown = Application.OpenForms[Application.OpenForms.Count - 1];
                opened.Add(Application.OpenForms.Count > before ? shown.GetType().Name : dialogs.Count + " dialog");
                // Closes the newly opened window so the count is right for the next item; the main
                // form is never closed here.
                if (shown != form) shown.Close();
            };
            foreach (string menu in new[] { "calclatorToolStripMenuItem", "aboutToolStripMenuItem", "mAndGCodesToolStripMenuItem", "helpToolStripMenuItem1", "fractToolStripMenuItem" })
                open(() => Menu(form, menu));
            open(() => Click(form, "button90"));
            // The About item shows one box instead of a window; button90 opens the Feedrate
            // window.
            Assert.Equal("calculator 1 dialog MillMandGcodes AnglesHelp FractionalForm Feedrate", string.Join(" ", opened));
            Ui.Modal(form.Close);
        }

        // RPM and surface speed, in inches and after the switch to metric (which also rewrites the table).
        [Fact]
        public void FeedsAndSpeeds()
        {
            Form form = Ui.Start("mill");
            TextBox result = Ui.Find<TextBox>(form, "calculaterpmtextBox"), table = Ui.Find<TextBox>(form, "textBox19");
            string inch = table.Text;
            Set(form, "textBox20", "0.5"); Set(form, "surfacespeedtextBox", "300");
            // Finding RPM: 12 × 300 / (π × 0.5) = 2291.83, shown to one decimal as 2291.8.
            Click(form, "button46");
            Assert.Equal("2291.8", result.Text);
            Check(form, "findsurfacespeedradioButton"); Set(form, "surfacespeedtextBox", "2291.8");
            // Finding surface speed reverses it: 2291.8 × π × 0.5 / 12 = 299.998, shown as 300.0.
            Click(form, "button46");
            Assert.Equal("300.0", result.Text);
            // Switching to metric shows a box starting Metric Mode and rewrites the table in
            // textBox19.
            Assert.Contains("Metric Mode", Ui.Modal(() => Menu(form, "metricToolStripMenuItem"))[0]);
            Assert.NotEqual(inch, table.Text);
            Check(form, "findrpmradioButton"); Set(form, "textBox20", "10"); Set(form, "surfacespeedtextBox", "100");
            Click(form, "button46");
            // The metric RPM for diameter 10 and speed 100 is what the form gives, 3250.0.
            Assert.Equal("3250.0", result.Text);
            Ui.Modal(() => Menu(form, "inchesToolStripMenuItem"));
            // Switching back to inches restores the original table text exactly.
            Assert.Equal(inch, table.Text);
            Ui.Modal(form.Close);
        }

        // A pattern drawn between Start and End Pattern, put into the program, is expanded into moves.
        [Fact]
        public void PatternsGoIntoTheProgram()
        {
            msgs = "";
            // The processor is set so Make Code produces the program text checked below.
            Form form = StartWithProcessor(TempDir());
            Set(form, "TooldesciptiontextBox", "0.5"); Set(form, "offsettextBox", "1"); Set(form, "toolnumbertextBox", "1");
            Set(form, "ztotextBox", "1"); Set(form, "spindleontextBox", "3"); Set(form, "StextBox", "1000");
            // Tool diameter 0.5 gives an offset of 0.25 from each drawn path.
            Press(form, "button13");
            // A pattern started and cancelled leaves the rows before it.
            Press(form, "startpatternbutton"); Press(form, "cancelpatternbutton");
            Set(form, "patterntextBox", "outline");
            Press(form, "startpatternbutton");
            Check(form, "lineradioButton");
            Set(form, "startxtextBox", "0"); Set(form, "startytextBox", "0");
            Set(form, "endxtextBox", "2"); Set(form, "endytextBox", "0");
            Press(form, "drawbutton");
            Set(form, "endxtextBox", "2"); Set(form, "endytextBox", "1");
            Press(form, "drawbutton");
            Press(form, "endpatternbutton");
            Ui.Find<ComboBox>(form, "selectpatterncomboBox").SelectedIndex = 0;
            Check(form, "radioButton4"); Check(form, "plusButton9"); Set(form, "anglefeedtextBox", "8");
            // Plus on this outline offsets the first line to Y 0.25; the inside corner at (2,0)
            // becomes X1.75, and the vertical line runs at X1.75 to Y1.0.
            Press(form, "button14");
            // A counterclockwise arc from 30 to 120 degrees about (0,0), cut outside with the 0.5 tool.
            Set(form, "patterntextBox", "arc"); Press(form, "startpatternbutton");
            Check(form, "arcradioButton"); Ui.Find<ComboBox>(form, "arccomboBox").SelectedIndex = 1;
            Set(form, "startxtextBox", "0.8660254"); Set(form, "startytextBox", "0.5");
            Set(form, "endxtextBox", "0"); Set(form, "endytextBox", "0"); Set(form, "textBox16", "90");
            // Cut outside with the 0.25 offset the radius becomes 1.25: start 1.25 at 30 degrees
            // is (1.0825,0.625), end at 120 is (-0.625,1.0825), and I, J are the center minus the
            // start.
            Press(form, "drawbutton"); Press(form, "endpatternbutton");
            Ui.Find<ComboBox>(form, "selectpatterncomboBox").SelectedIndex = 1; Press(form, "button14");
            var shown = Ui.Modal(() => Click(form, "anglemakebutton"));
            string code = Ui.Find<RichTextBox>(form, "textBox9").Text.Replace("\r", "");
            Assert.Equal("", msgs + string.Join("|", shown));
            Assert.Contains("\nG00 G43 H1  Z1.0\n", code);
            // Row 7 records the pattern run with its side and tool diameter.
            Assert.Contains("7 Run Pattern1   + or - = Plus   Tool Diameter 0.5", Ui.Find<TextBox>(form, "angleinfotextBox").Text);
            Assert.EndsWith("\nG01 X0.0 Y0.25 F8.0\nG01 X1.75 F8.0\nG01 X1.75 Y1.0 F8.0\nG01 X1.0825 Y0.625 F8.0\nG03 X-0.625 Y1.0825 I-1.0825 J-0.625 F8.0\n", code);
            // Arcs first and after lines: CCW (0,0)-(1,1) about (0,1), line to (1,3), CCW about (0,3), line to (-2,4),
            // CW about (-2,5); Plus (outside the first arc), then Minus; two Make Code runs write them alike.
            Set(form, "patterntextBox", "arcs"); Press(form, "startpatternbutton");
            Set(form, "startxtextBox", "0"); Set(form, "startytextBox", "0"); Set(form, "textBox16", "90");
            // Each spec is arc direction index or line, then end X and Y; for arcs the end boxes
            // are the center, and textBox16 keeps 90 for every arc.
            foreach (string[] row in new[] { "1 0 1", "line 1 3", "1 0 3", "line -2 4", "0 -2 5" }.Select(r => r.Split(' ')))
            {
                Check(form, row[0] == "line" ? "lineradioButton" : "arcradioButton");
                if (row[0] != "line") Ui.Find<ComboBox>(form, "arccomboBox").SelectedIndex = int.Parse(row[0]);
                Set(form, "endxtextBox", row[1]); Set(form, "endytextBox", row[2]); Press(form, "drawbutton");
            }
            Press(form, "endpatternbutton");
            foreach (string side in new[] { "plusButton9", "minusButton10" })
            { Ui.Find<ComboBox>(form, "selectpatterncomboBox").SelectedIndex = 2; Check(form, side); Press(form, "button14"); }
            Press(form, "anglemakebutton"); Press(form, "anglemakebutton");
            // With Plus the first arc is cut at radius 1.25 and the last at 0.75; with Minus these
            // swap to 0.75 and 1.25. The regex counts how often the whole Plus-then-Minus sequence
            // appears and expects two.
            Assert.Equal(2, Regex.Matches(Ui.Find<RichTextBox>(form, "textBox9").Text.Replace("\r", ""), Regex.Escape("\nG01 X0.0 Y-0.25 F8.0\nG03 X1.25 Y1.0 I0.0 J1.25 F8.0\n"
                + "G01 X1.25 Y3.0 F8\nG03 X0.0 Y4.25 I-1.25 J0.0 F8.0\nG01 X-2.0 Y4.25 F8.0\nG02 X-2.75 Y5.0 I0.0 J0.75 F8.0\nG01 X0.0 Y0.25 F8.0\nG03 X0.75 Y1.0 I0.0 J0.75 F8.0\n"
                + "G01 X0.75 Y3.0 F8\nG03 X0.0 Y3.75 I-0.75 J0.0 F8.0\nG01 X-2.0 Y3.75 F8.0\nG02 X-3.25 Y5.0 I0.0 J1.25 F8.0\n")).Count);
            // Reset All empties the pattern list with the rows; a new pattern is listed and cut as before.
            Press(form, "resetanglebutton");
            ComboBox patterns = Ui.Find<ComboBox>(form, "selectpatterncomboBox");
            Assert.Empty(patterns.Items);
            Set(form, "patterntextBox", "L"); Press(form, "startpatternbutton");
            Check(form, "lineradioButton");
            Set(form, "startxtextBox", "0"); Set(form, "startytextBox", "0"); Set(form, "endxtextBox", "2"); Set(form, "endytextBox", "0");
            Press(form, "drawbutton");
            Set(form, "endxtextBox", "2"); Set(form, "endytextBox", "2");
            Press(form, "drawbutton"); Press(form, "endpatternbutton");
            patterns.SelectedIndex = 0; Check(form, "plusButton9"); Press(form, "button14");
            Press(form, "anglemakebutton");
            // Numbering restarts: the new pattern is again number 1.
            Assert.Equal(new object[] { "1 ** L" }, patterns.Items.Cast<object>());
            Assert.EndsWith("\nG01 X0.0 Y0.25 F8.0\nG01 X1.75 F8.0\nG01 X1.75 Y2.0 F8.0\n", Ui.Find<RichTextBox>(form, "textBox9").Text.Replace("\r", ""));
            // A line at 135 degrees turning sharp right (to 333.4): outside the corner, the tool stops where the two offsets meet.
            Set(form, "patterntextBox", "V"); Press(form, "startpatternbutton");
            // From (0,0) to (-1,1) is 135 degrees; the next line, to (0,0.5), runs at 333.4.
            Set(form, "startxtextBox", "0"); Set(form, "startytextBox", "0"); Set(form, "endxtextBox", "-1"); Set(form, "endytextBox", "1");
            Press(form, "drawbutton");
            Set(form, "endxtextBox", "0"); Set(form, "endytextBox", "0.5"); Press(form, "drawbutton"); Press(form, "endpatternbutton");
            patterns.SelectedIndex = 1; Check(form, "minusButton10"); Press(form, "button14"); Press(form, "anglemakebutton");
            // The two directions meet at 18.4 degrees, so the offset lines cross 0.25 / sin(9.2°)
            // ≈ 1.561 from the corner (-1,1), at (-2.2661,1.9126).
            Assert.Contains("\nG01 X-2.2661 Y1.9126 F8.0\n", Ui.Find<RichTextBox>(form, "textBox9").Text.Replace("\r", ""));
            // A tool of diameter 0: the pattern is refused before any row is added.
            Set(form, "TooldesciptiontextBox", "0"); Press(form, "button13");
            string rows = Ui.Find<TextBox>(form, "angleinfotextBox").Text;
            // msgs is cleared so only this click's boxes are checked.
            msgs = ""; Press(form, "button14");
            Assert.Contains("You must input the tool diameter", msgs);
            Assert.Equal(rows, Ui.Find<TextBox>(form, "angleinfotextBox").Text);
            Ui.Modal(form.Close);
        }

        /// <summary>
        /// Reads any instance field, public or not, by name; throws if no such field exists.
        /// </summary>
        static object Field(Form form, string name)
        {
            return typeof(AngleForm).GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public).GetValue(form);
        }

        // The backplot steps through the program on its timer; Stop, the speed slider, Reset, zoom and pan.
        [Fact]
        public void Backplot()
        {
            // Cleared because msgs is static; every box shown in this test must be empty.
            msgs = "";
            Form form = Ui.Start("mill");
            string zoom = Ui.Find<TextBox>(form, "anglezoomtextBox").Text;
            // button10 raises the zoom value by one.
            Press(form, "button10");
            Assert.Equal(int.Parse(zoom) + 1, int.Parse(Ui.Find<TextBox>(form, "anglezoomtextBox").Text));
            int h = (int)Field(form, "screenhalfh");
            // upbutton moves the plot by lowering screenhalfh by 5.
            Press(form, "upbutton");
            Assert.Equal(h - 5, (int)Field(form, "screenhalfh"));
            Ui.Find<RichTextBox>(form, "textBox9").Text = "G00 X1. Y1.\nG01 X2. F5.\nM30\n";
            Timer timer = (Timer)Field(form, "timer01");
            // The slider value becomes the timer's interval in milliseconds.
            Ui.Find<TrackBar>(form, "trackBar1").Value = 20;
            Assert.Equal(20, timer.Interval);
            Press(form, "angleshowcutbutton");
            // Starting the plot shows the first program line in textBox10.
            Assert.Equal("G00 X1. Y1.", Ui.Find<TextBox>(form, "textBox10").Text);
            // Waits at most 50 rounds of 10 ms, pumping messages so the timer fires, until the
            // line counter reads 3.
            for (int i = 0; i < 50 && Ui.Find<TextBox>(form, "textBox11").Text != "3"; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(10); }
            Assert.Equal("M30", Ui.Find<TextBox>(form, "textBox10").Text);
            // button50 stops the timer and button48 resets the counter to 0.
            Press(form, "button50");
            Assert.False(timer.Enabled);
            Press(form, "button48");
            Assert.Equal("0", Ui.Find<TextBox>(form, "textBox11").Text);
            Assert.Equal("", msgs);
            // Without M30 the run stops after the last line; a G word from a macro reads that macro.
            Ui.Find<RichTextBox>(form, "textBox9").Text = "G00 X1. Y1.\n#5=1\nX2. G#5 Y1.\n";
            Press(form, "angleshowcutbutton");
            // Waits up to 300 rounds of 10 ms for the timer to stop by itself, answering any box
            // shown.
            msgs += string.Join("|", Ui.Modal(() => { for (int i = 0; i < 300 && timer.Enabled; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(10); } }));
            Assert.False(timer.Enabled);
            Assert.Equal("4", Ui.Find<TextBox>(form, "textBox11").Text);
            // The label text is the one the form shows after reading the macro word G#5.
            Assert.Equal("5Zint5", Ui.Find<Label>(form, "label17").Text);
            Assert.Equal("", msgs);
            // Y and Z words may take a macro's value as X words do, with no decimal point.
            Press(form, "button48");
            Ui.Find<RichTextBox>(form, "textBox9").Text = "#5=0.5\nG01 X1. Y#5 Z#5\n";
            Press(form, "angleshowcutbutton");
            msgs += string.Join("|", Ui.Modal(() => { for (int i = 0; i < 300 && timer.Enabled; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(10); } }));
            Assert.Equal("", msgs);
            // textBox7 shows 0.5, the value read from #5.
            Assert.Equal("0.5", Ui.Find<TextBox>(form, "textBox7").Text);
            Ui.Modal(form.Close);
        }

        // The Set Up tab fills the tool boxes from the tool list and writes the setup sheet.
        [Fact]
        public void SetupSheetAndToolList()
        {
            Form form = Ui.Start("mill");
            // Tool 3 with its description, method and diameter 0.25 go in the first tool list row.
            Set(form, "customertextBox", "ACME"); Set(form, "tool1textBox", "3");
            Set(form, "tdes1textBox", "DRILL"); Set(form, "mdes1textBox", "SPOT"); Set(form, "td1textBox", "0.25");
            // Sending the row shows no box.
            Assert.Empty(Ui.Modal(() => Click(form, "tool1sendbutton")));
            // The diameter, tool number and offset take 0.25, 3 and 3, and the two descriptions
            // are written in parentheses, with T3 before the first.
            Assert.Equal("0.25 3 3 (T3  DRILL) (SPOT)", string.Join(" ", new[] { "TooldesciptiontextBox", "toolnumbertextBox", "offsettextBox", "mdtextBox", "moptextBox" }
                .Select(n => Ui.Find<TextBox>(form, n).Text)));
            // The setup sheet is written into the program box.
            Click(form, "setupsendbutton");
            string sheet = Ui.Find<RichTextBox>(form, "textBox9").Text.Replace("\r", "");
            Assert.StartsWith("Customer - ACME\n", sheet);
            Assert.Contains("\n3|   DRILL|   SPOT\n", sheet);
            Ui.Modal(form.Close);
        }

        // Print preview, page setup and print of the program box (to the CUPS printer under Mono).
        [Fact]
        public void PrintsTheProgram()
        {
            Form form = Ui.Start("mill");
            RichTextBox code9 = Ui.Find<RichTextBox>(form, "textBox9");
            // 65 lines and the final line break Make Code writes fill one A4 page (969 / 15 per page, rounded up).
            Ui.Find<RichTextBox>(form, "textBox9").Text = string.Concat(Enumerable.Repeat("G04\n", 65));
            int pages = 0;
            ((System.Drawing.Printing.PrintDocument)Field(form, "printDocument2")).PrintPage += (s, e) => pages++;
            // Ui.Until keeps the modal preview running until at least one page is counted.
            Ui.Modal(() => Menu(form, "printPreviewToolStripMenuItem"), Ui.Until(() => pages > 0));
            Assert.Equal(1, pages);
            // 130 lines fill two pages and no third.
            Ui.Find<RichTextBox>(form, "textBox9").Text = "N1 G00 X1.\nN2 G01 Y2." + string.Concat(Enumerable.Repeat("\nG04", 128)) + "\n";
            pages = 0;
            var shown = Ui.Modal(() => Menu(form, "printPreviewToolStripMenuItem"), Ui.Until(() => pages > 0));
            // plines holds the program split into lines, first line first.
            Assert.Equal(new[] { "N1 G00 X1.", "N2 G01 Y2." }, ((string[])Field(form, "plines")).Take(2));
            Assert.Equal(2, pages);
            // Lines are spaced by the font's height: at twice the size, 65 lines take two pages.
            code9.Font = new System.Drawing.Font(code9.Font.FontFamily, code9.Font.Size * 2);
            code9.Text = string.Concat(Enumerable.Repeat("G04\n", 65));
            pages = 0;
            Ui.Modal(() => Menu(form, "printPreviewToolStripMenuItem"), Ui.Until(() => pages > 0));
            Assert.Equal(2, pages);
            // Page setup and print each add their boxes; print is answered with OK.
            shown.AddRange(Ui.Modal(() => Menu(form, "pageSetupToolStripMenuItem")));
            shown.AddRange(Ui.Modal(() => Menu(form, "printTapeToolStripMenuItem"), Ui.Press("OK")));
            // One text came from the preview above and one each from page setup and print.
            Assert.Equal(3, shown.Count);
            Assert.StartsWith("Page Setup", shown[1]);
            Assert.StartsWith("Print\n", shown[2]);
            Ui.Modal(form.Close);
        }

        // The rest of the insert palette: each button labels the fields its row needs and Finish Insert adds the row.
        [Fact]
        public void InsertPaletteAddsEachKindOfRow()
        {
            msgs = "";
            Form form = StartWithProcessor(TempDir());
            ComboBox line = Ui.Find<ComboBox>(form, "angleeditcomboBox");
            // Each entry is the palette button, then fields: a name alone is a radio button to
            // check, name=value a box to fill; an empty part is skipped.
            var inserts = new[] {
                "insertrapidybutton|edit3radioButton|edit1=1|edit2=2",
                "insertrapidwzbutton|edit5radioButton|edit2=-1",
                "insertxywbutton|edit2radioButton|edit3=0.5|edit6=7",
                "insertcommentsbutton||edit1=(FACE)",
                "inserthomebutton|edit5radioButton",
                "insertspindlebutton|edit2radioButton|edit1=900",
                "insertoffsetbutton||edit1=T2 MILL|edit2=SLOT|edit3=0.375|edit4=G90|edit5=G90|edit6=2|edit7=M06|edit8=2|edit9=1|edit10=3|edit11=1500",
                "button47|edit1radioButton|edit6radioButton|edit1=0|edit2=90|edit3=1|edit4=1|edit5=0.25|edit6=1|edit7=6",
                "insert14button|edit2radioButton|edit6radioButton|edit1=1|edit2=1|edit3=-0.3|edit4=4|edit5=0.1|edit6=0",
                "insert13button|edit2radioButton|edit1=4|edit2=0|edit3=2|edit4=4|edit5=0.1|edit6=0|edit7=-0.3|edit8=0|edit9=0" };
            foreach (string insert in inserts)
            {
                string[] parts = insert.Split('|');
                // The last item of the row list is chosen each time before Insert.
                line.SelectedIndex = line.Items.Count - 1;
                Press(form, "insertbutton");
                Press(form, parts[0]);
                var fields = parts.Skip(1).Where(p => p != "").Select(p => p.Split('=')).ToList();
                foreach (string[] kv in fields)
                    Assert.True(Ui.Find<Control>(form, kv[0]).Visible, parts[0] + " " + kv[0]);
                foreach (string[] kv in fields)
                    if (kv.Length == 1) Check(form, kv[0]); else Set(form, kv[0], kv[1]);
                // Press adds any box to msgs, which must stay empty.
                Press(form, "finishinsertbutton");
            }
            var shown = Ui.Modal(() => Click(form, "anglemakebutton"));
            string code = Ui.Find<RichTextBox>(form, "textBox9").Text.Replace("\r", "");
            Assert.Equal("", msgs + string.Join("|", shown));
            // The expected blocks follow the inserts in order, from the rapid moves through the
            // bolt pattern of four holes at (1,0), (0,1), (-1,0) and (0,-1).
            foreach (string block in new[] { "\nG00 X1.0 Y2.0\nG00 Z-1.0\nG01 W0.5 F7.0\n(FACE)\nG91 G28 Z0.\n", "\nM04 S900\n(T2 MILL)\n", "\nT2 M06\n",
                "\nG00 G43 H2  Z1.0\n", " G02 X1.0 Y0.125  I-0.875  J0.0 F6.0\n", "\nG81 G98 Z-0.3 R0.1 F4.0\nG80\n",
                "\nX1.0  Y0.0\nG81 G98 F4.0 Z-0.3 R0.1 Q0.0\nX0.0  Y1.0\nX-1.0  Y0.0\nX0.0  Y-1.0\nG80" })
                Assert.Contains(block, code);
            Ui.Modal(form.Close);
        }
    }
}
