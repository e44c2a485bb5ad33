/*
 * Drives the window returned for "lathe" entirely through its named controls, then checks the row
 * list, the generated program, and the files and messages the controls produce. xUnit builds a new
 * instance for each Fact, so every test gets its own temp folder holding one processor file, with
 * the working directory pointed at that folder and a fresh form; Dispose tears all of it down. The
 * small helpers set text, click buttons after bringing their tab pages forward, fill the insert
 * palette and split the row list. Field reads the form's private fields by reflection, which is
 * how tests reach timers, menu items and print state. Most tests load the processor first, add
 * rows, and compare what MakeCode returns.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace CNCCodeShooter3_751.Tests
{
    public class DimensionFormTests : IDisposable
    {
        /// <summary>
        /// A new Guid in the N format gives 32 hex digits with no hyphens, so each test instance
        /// writes into its own folder and leftovers from other runs cannot collide with it.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "lathe" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Field initializers run before the constructor body, so this holds the working directory
        /// from before the constructor changes it, and Dispose can put it back.
        /// </summary>
        readonly string before = Environment.CurrentDirectory;
        /// <summary>
        /// This field is not readonly because SavesAndOpensTapeFilesAndSessions swaps a second form
        /// in and back again; every helper reads this field, so the helpers act on whichever form
        /// it currently holds.
        /// </summary>
        Form form;

        /// <summary>
        /// The steps must run in this order: the folder and the processor file have to exist, and
        /// the folder has to be the working directory, before the form is obtained, because the
        /// form's processor list is read from the working folder.
        /// </summary>
        public DimensionFormTests()
        {
            // The window lists the *.lsr processor files of the working folder.
            Directory.CreateDirectory(dir);
            // Each line runs a key straight into its value. The tests rely on the X home value G28
            // U0, the end code M30, and oneortwo2, which the G76 test rewrites to oneortwo1. Lines
            // end in a bare newline, and a copy saved later is checked for that same ending.
            File.WriteAllText(Path.Combine(dir, "fanuc.lsr"), "baudrate9600\nparityNone\nstopbits1\ndatabits8\nflow controlNone\nworkshiftG54\nEndcodeM30\nXHomepositionG28 U0\noneortwo2\nZHomepositionG28 W0\nEorFF\nIorRR\npercentNo\n");
            Environment.CurrentDirectory = dir;
            form = Ui.Start("lathe");
        }

        /// <summary>
        /// Runs after every test: it disposes the form, restores the working directory, then
        /// deletes the folder with everything the test wrote into it. The directory is switched
        /// back before the delete because on Windows a folder that is the current directory cannot
        /// be removed.
        /// </summary>
        public void Dispose()
        {
            form.Dispose();
            Environment.CurrentDirectory = before;
            Directory.Delete(dir, true);
        }

        T Box<T>(string name) where T : Control { return Ui.Find<T>(form, name); }
        /// <summary>
        /// Text and Set go through Control, so one pair of helpers serves text boxes, combo boxes,
        /// labels and the rich text box alike.
        /// </summary>
        string Text(string name) { return Ui.Find<Control>(form, name).Text; }
        void Set(string name, string text) { Ui.Find<Control>(form, name).Text = text; }
        // A button on a tab page that is not shown does not click: its tabs are brought forward first.
        System.Collections.Generic.List<string> Click(string name, Func<Form, bool> answer = null)
        {
            // The lookup, the tab switch and the click all run inside Modal, together with the
            // optional answer callback. Callers treat the returned strings as the messages that
            // the click raised: they either require the list to be empty or join it into the text
            // of an assertion.
            return Ui.Modal(() =>
            {
                // Walks from the control up through its parents and makes each TabPage it meets
                // the selected tab of its TabControl. Nested tabs are therefore all brought
                // forward, innermost first and outermost last.
                for (Control c = Ui.Find<Control>(form, name); c != null; c = c.Parent)
                {
                    if (c is TabPage) ((TabControl)c.Parent).SelectedTab = (TabPage)c;
                }
                Ui.Click(form, name);
            }, answer);
        }

        void Processor()
        {
            // Loads the processor file that the constructor wrote, by choosing it in comboBox1 and
            // clicking button116. Most tests start here; any message raised counts as a failure
            // and becomes the assertion text.
            Box<ComboBox>("comboBox1").SelectedItem = "fanuc.lsr";
            var m = Click("button116"); Assert.True(m.Count == 0, string.Join("|", m));
        }

        string MakeCode()
        {
            // anglemakebutton writes the program into textBox9, which is then returned. Tests call
            // this twice to compare the program made from two different states of the rows.
            Click("anglemakebutton");
            return Text("textBox9");
        }

        [Fact]
        public void SetsUpTheProcessorFromTheListAndSavesAndOpensIt()
        {
            Processor();
            // Choosing the file filled the fields from its lines: XHomepositionG28 U0 shows as G28
            // U0 and EndcodeM30 shows as M30.
            Assert.Equal("G28 U0", Text("homepositiontextBox"));
            Assert.Equal("M30", Text("endcodetextBox"));
            Set("homepositiontextBox", "G28 U1");
            Set("oneortwolinetextBox", "1"); Set("percentcomboBox", "Yes"); Set("endcodetextBox", "M02");
            string saved = Path.Combine(dir, "new.lsr");
            // button114 saves the edited values as new.lsr through the file dialog. The saved text
            // keeps the key-and-value form with a bare newline, and comboBox1 lists the new file
            // straight away.
            Click("button114", Ui.FileName(saved));
            Assert.Contains("XHomepositionG28 U1\n", File.ReadAllText(saved));
            Assert.Contains("new.lsr", Box<ComboBox>("comboBox1").Items.Cast<object>());
            // The fields are cleared before the open, so the later assertion proves that button113
            // reads the value back from the file rather than leaving what was typed.
            Set("homepositiontextBox", ""); Set("percentcomboBox", "No");
            Click("button113", Ui.FileName(saved));
            Assert.Equal("G28 U1", Text("homepositiontextBox"));
            // Opening the file makes the program that choosing it and Set make: one-line G76, $ header, % at the end.
            Set("starttextBox", "1"); Click("button4");
            // Every G76 box gets 0.1, so the thread row exists in the program, and its layout
            // follows the one-line setting saved in new.lsr.
            foreach (string b in new[] { "g76xstarttextBox", "g76zstarttextBox", "majortextBox", "textBox7", "depthtextBox", "leadintextBox",
                "g76threadheighttextBox", "pitchtextBox", "g76finishcutstextBox", "g76pullouttextBox", "g76finishcuttextBox", "ZlocaletextBox" }) Set(b, "0.1");
            Box<RadioButton>("endm05radioButton").Checked = true;
            Click("button38"); Click("button51");
            // The N counter is read before the first program is made and put back after textBox9
            // is cleared, so both programs start numbering from the same value and can be compared
            // whole.
            string n = Text("NtextBox"), opened = MakeCode();
            Set("textBox9", ""); Set("NtextBox", n);
            Box<ComboBox>("comboBox1").SelectedItem = "new.lsr";
            Click("button116");
            // The program made after opening new.lsr with button113 must equal the one made after
            // choosing new.lsr from the list and loading it with button116.
            Assert.Equal(MakeCode(), opened);
        }

        [Fact]
        public void StartsTheProgramAndNumbersTheHomeBlocks()
        {
            Processor();
            // Program number 1234 and comment SHAFT come out in the code as :O1234 and (SHAFT),
            // and the label shows the number as soon as button4 is clicked.
            Set("starttextBox", "1234");
            Set("startcommenttextBox", "SHAFT");
            var m4 = Click("button4"); Assert.True(m4.Count == 0, string.Join("|", m4));
            Assert.Contains("1234", Text("programlabel"));
            Box<RadioButton>("radioButton18").Checked = true;
            // With N and increment both at 10, the first numbered block checked is N10, and it is
            // the one holding both G28 U0 and G28 W0.
            Set("NtextBox", "10");
            Set("incrementtextBox", "10");
            Click("button16");
            Click("zhome");
            string code = MakeCode();
            Assert.Contains(":O1234", code);
            Assert.Contains("(SHAFT)", code);
            Assert.Contains("N10 G28 U0 G28 W0", code);
            // Collects every N word in the program. The count must be the same before and after
            // Distinct: N10, N20, N30 passes, but N10, N20, N10 gives 2 distinct words out of 3
            // and fails.
            var numbers = Regex.Matches(code, @"N(\d+)").Cast<Match>().Select(m => m.Value).ToList();
            Assert.Equal(numbers.Distinct().Count(), numbers.Count);
        }

        /// <summary>
        /// Chooses the drawing mode, fills the four start and end boxes, clicks drawbutton and
        /// fails on any message. It returns the newest row, which is the last line of
        /// angleinfotextBox after trailing whitespace is trimmed. In angle mode the two end boxes
        /// hold an angle and a length, not a point.
        /// </summary>
        string Draw(string mode, string sx, string sz, string ex, string ez)
        {
            Box<RadioButton>(mode).Checked = true;
            Set("startxtextBox", sx); Set("startytextBox", sz); Set("endxtextBox", ex); Set("endytextBox", ez);
            var m = Click("drawbutton");
            Assert.True(m.Count == 0, string.Join("|", m));
            return Text("angleinfotextBox").TrimEnd().Split('\n').Last();
        }

        /// <summary>
        /// Builds the OD pattern used by Prepare: a face line from X0 to X2 at Z0, a cut from Z0 to
        /// Z-3 at X2, then a 45-degree line of length 1.414214 ending at X4 Z-2, closed on the plus
        /// side.
        /// </summary>
        void Profile()
        {
            Set("patterntextBox", "OD");
            Click("startpatternbutton");
            Draw("lineradioButton", "0", "0", "2", "0");
            Draw("lineradioButton", "2", "0", "2", "-3");
            Draw("angleradioButton", "2", "-3", "45", "1.414214");
            // The side must be chosen before endpatternbutton; PatternsStartCancelAndEnd shows
            // that ending a pattern without a side is refused.
            Box<RadioButton>("plusradioButton").Checked = true;
            Click("endpatternbutton");
        }

        [Fact]
        public void DrawsLinesAnglesAndArcs()
        {
            Set("patterntextBox", "OD");
            Click("startpatternbutton");
            // Angles are measured from +Z: a move only in X reads 90, and a move toward -Z reads
            // 180.
            Assert.Contains("<1=90.0", Draw("lineradioButton", "0", "0", "2", "0"));
            Assert.Contains("<1=180.0", Draw("lineradioButton", "2", "0", "2", "-3"));
            // From X2 Z-3 at 45 degrees with length 1.414214, Z moves by 1.414214 × cos 45 ≈ 1 and
            // the radius by about 1. X shows that radial step doubled, so it goes from 2 to 4 and
            // the end is X4 Z-2.
            string angle = Draw("angleradioButton", "2", "-3", "45", "1.414214");
            Assert.Contains("endX4.0 endZ-2.0", angle);
            Assert.Contains("<1=45.0", angle);
            // textBox15 holds the arc radius. With 1 there, the arc from X4 Z-2 to X6 Z-3 is
            // listed with radius=1.0, and arc mode labels the first end box End X and shows
            // textBox15.
            Set("textBox15", "1");
            string arc = Draw("arcradioButton", "4", "-2", "6", "-3");
            Assert.Contains("startX=4.0 startZ=-2.0 endX6.0 endZ-3.0  <radius=1.0", arc);
            Assert.Equal("End X", Text("label3").Trim());
            Assert.True(Box<TextBox>("textBox15").Visible);
            // A line put in from the Draw tab's insert keeps the same angle rule: +Z is 0.
            Box<ComboBox>("draweditcomboBox").SelectedIndex = 2;
            Click("drawinsertbutton");
            Box<RadioButton>("lineradioButton").Checked = true;
            Set("startxtextBox", "2"); Set("startytextBox", "1"); Set("endxtextBox", "2"); Set("endytextBox", "2");
            Assert.Empty(Click("drawfinishbutton"));
            Assert.Equal("3 line startX=2.0 startZ=1.0 endX2.0 endZ2.0  <1=0.0", Rows()[2]);
            // The insert leaves seven rows before this draw, so the next drawn line is row 7, and
            // the inserted row 3 keeps its text unchanged.
            Assert.Contains("7 line startX=6.0", Draw("lineradioButton", "6", "-3", "6", "-4"));
            Assert.Equal("3 line startX=2.0 startZ=1.0 endX2.0 endZ2.0  <1=0.0", Rows()[2]);
            // Index 3 puts an angle-mode line at row 4, and its end point is worked out as in the
            // 45-degree Draw case above: X4 Z-2 from X2 Z-3.
            Box<ComboBox>("draweditcomboBox").SelectedIndex = 3;
            Click("drawinsertbutton");
            Box<RadioButton>("angleradioButton").Checked = true;
            Set("startxtextBox", "2"); Set("startytextBox", "-3"); Set("endxtextBox", "45"); Set("endytextBox", "1.414214");
            Assert.Empty(Click("drawfinishbutton"));
            Assert.Equal("4 line startX=2.0 startZ=-3.0 endX4.0 endZ-2.0  <1=45.0", Rows()[3]);
            // Save Edit in angle mode works the end point out as the Draw button does.
            Box<ComboBox>("draweditcomboBox").SelectedIndex = 3;
            // drawstartbutton opens row 4 for editing. The new angle 180 and length 1 from X2 Z-3
            // give X2 Z-4, a move straight toward -Z.
            Assert.Empty(Click("drawstartbutton"));
            Box<RadioButton>("angleradioButton").Checked = true;
            Set("endxtextBox", "180"); Set("endytextBox", "1");
            Assert.Empty(Click("drawsavebutton"));
            Assert.Equal("4 line startX=2.0 startZ=-3.0 endX2.0 endZ-4.0  <1=180.0", Rows()[3]);
            // At 150 degrees with length 0.2 from X6 Z-4, Z changes by 0.2 × cos 150 ≈ -0.1732 and
            // the radius by 0.2 × sin 150 = 0.1. X therefore grows by 0.2 to 6.2, and Z becomes
            // -4.1732.
            Assert.Contains("endX6.2 endZ-4.1732  <1=150.0", Draw("angleradioButton", "6", "-4", "150", "0.2"));
        }

        // Processor, program 1, tool 1 (radius 0.03, M44) and the OD profile as pattern 1.
        void Prepare(bool profile = true)
        {
            Processor();
            Set("starttextBox", "1");
            Click("button4");
            // TooldesciptiontextBox carries the tool radius 0.03, which later shows as the X-0.03
            // start of each cut. StextBox's 2000 reaches the code as G50 S2000, and button13 must
            // add the tool row without any message.
            Set("TooldesciptiontextBox", "0.03"); Set("toolnumbertextBox", "1"); Set("offsettextBox", "1");
            Set("textBox43", "1000"); Set("StextBox", "2000"); Set("spindleontextBox", "3");
            Box<RadioButton>("zminusradioButton").Checked = true;
            Box<RadioButton>("radioButton13").Checked = true;
            Box<RadioButton>("radioButton14").Checked = true;
            Assert.Empty(Click("button13"));
            // Prepare(false) stops before the profile and before choosing a pattern, for tests
            // that draw their own. Index 0 of selectpatterncomboBox is pattern 1.
            if (profile) Profile();
            if (profile) Box<ComboBox>("selectpatterncomboBox").SelectedIndex = 0;
            // These are the cut inputs shared by the pattern tests; leavestocktextBox 0.01 and
            // textBox26 0.1 reappear as U0.01 and W0.1 in the G71 line.
            Set("anglefeedtextBox", "0.01"); Set("leavestocktextBox", "0.01"); Set("textBox26", "0.1");
            Set("textBox22", "5"); Set("textBox23", "1"); Set("textBox24", "0.05"); Set("textBox27", "0.02");
        }

        void TurnPattern(string radio)
        {
            // Picks the cut type by its radio button, then turns the selected pattern with
            // button14 and requires no message.
            Box<RadioButton>(radio).Checked = true;
            Assert.Empty(Click("button14"));
        }

        [Fact]
        public void TurnsThePatternOnceAsG71AndAsG70()
        {
            Prepare();
            // Deleting the row just after the pattern's end row leaves the pattern closed.
            Click("xhome");
            Box<ComboBox>("draweditcomboBox").SelectedIndex = 9;
            Click("drawdeletebutton");
            // A multiple-cut run whose end does not read adds neither of its rows.
            string[] rows = Rows();
            Set("textBox27", "x");
            Box<RadioButton>("radioButton3").Checked = true;
            Assert.Contains("incorrest format", string.Join("|", Click("button14")));
            Assert.Equal(rows, Rows());
            Set("textBox27", "0.02");
            // The three radio buttons each add one cut of the same pattern; in the code they come
            // out in this order as the (TURN OD) path, the G71 cycle and the G70 cycle.
            TurnPattern("radioButton4");
            TurnPattern("radioButton3");
            TurnPattern("radioButton9");
            string code = MakeCode();
            Assert.Contains("N1 G50 S2000 M44\r\nT0101\r\n", code);
            // The corner after the Z cut is offset along the next line's own perpendicular; the cut once lies
            // Leave Stock (X .01, Z .1) off the finish path that G71/G70 take below.
            Assert.Contains("(TURN OD)\r\nG01 X-0.02 Z0.1 F0.01\r\nG01 X2.01 F0.01\r\nG01 Z-2.9424 F0.01\r\nG01 X4.0524 Z-1.9212", code);
            // U and W come from the two leave-stock inputs. P6 and Q9 are the N numbers of the
            // first and last profile blocks, and the first block starts at X-0.03, which is X0
            // less the tool radius 0.03.
            Assert.Contains("G71 P6 Q9 U0.01 W0.1 F0.01\r\nN6 G01 X-0.03", code);
            Assert.Contains("N9 G01 X4.0424 Z-2.0212", code);
            // The G70 repeats the same four blocks under new numbers, N13 to N16, and ends at the
            // same X4.0424 Z-2.0212 as the G71.
            Assert.Contains("G70 P13 Q16 F0.01\r\nN13 G01 X-0.03", code);
            Assert.Contains("N16 G01 X4.0424 Z-2.0212", code);
            // A line put in from the Draw tab before the pattern's end row is cut as its last block.
            Box<ComboBox>("draweditcomboBox").SelectedIndex = 8;
            Click("drawinsertbutton");
            Box<RadioButton>("lineradioButton").Checked = true;
            Set("startxtextBox", "4"); Set("startytextBox", "-2"); Set("endxtextBox", "4"); Set("endytextBox", "-3");
            Click("drawfinishbutton");
            // After the insert the cycle spans five blocks, N22 to N26, and the new last block N26
            // is the inserted move to Z-3.0.
            Assert.Contains("G71 P22 Q26 U0.01 W0.1 F0.01\r\nN22 G01 X-0.03 Z0.0 F0.01\r\nN23 G01 X2.0 F0.01\r\nN24 G01 Z-3.0424 F0.01\r\nN25 G01 X4.0 Z-2.0424 F0.01\r\nN26 G01 Z-3.0 F0.01\r\nN27 G00", MakeCode());
            // Leave Stock (X .01, Z .005) moves an arc and the move after it as it moves the lines.
            Set("patterntextBox", "OD");
            Click("startpatternbutton");
            Draw("lineradioButton", "0", "0", "1.5", "0");
            Draw("lineradioButton", "1.5", "0", "1.5", "-1");
            Set("textBox15", "0.25");
            Draw("arcradioButton", "1.5", "-1", "2", "-1.25");
            Draw("lineradioButton", "2", "-1.25", "2", "-2");
            Box<RadioButton>("plusradioButton").Checked = true;
            Click("endpatternbutton");
            Box<ComboBox>("selectpatterncomboBox").SelectedIndex = 1;
            Set("textBox26", "0.005");
            TurnPattern("radioButton4");
            // R0.22 is the drawn radius 0.25 less the tool radius 0.03, and the arc's end Z of
            // -1.245 sits 0.005 off the drawn -1.25, matching the Z stock set in textBox26.
            Assert.Contains("G01 Z-1.025 F0.01\r\nG02 X1.95 Z-1.245 R0.22 F0.01\r\n G01 X2.01 Z-1.245 F0.01\r\nG01 Z-1.995 F0.01\r\n", MakeCode());
            // A pattern of one line writes its end as well as its start.
            Set("patterntextBox", "OD");
            Click("startpatternbutton");
            Draw("lineradioButton", "2", "-2", "2.5", "-2");
            Box<RadioButton>("plusradioButton").Checked = true;
            Click("endpatternbutton");
            Box<ComboBox>("selectpatterncomboBox").SelectedIndex = 2;
            Set("leavestocktextBox", "0"); Set("textBox26", "0");
            TurnPattern("radioButton4");
            // With both stock inputs at 0, the start X1.97 is the drawn X2 less the 0.03 tool
            // radius, and the end point gets its own X2.5 block.
            Assert.EndsWith("(TURN OD)\r\nG01 X1.97 Z-2.0 F0.01\r\nG01 X2.5 F0.01\r\n", MakeCode());
            // A last row that is an arc is written once, numbered where the blocks are, and the cycles' Q is its N (tool radius 0).
            Set("TooldesciptiontextBox", "0"); Set("toolnumbertextBox", "2"); Set("offsettextBox", "2");
            Assert.Empty(Click("button13"));
            // Patterns 4-6: lines then an inside arc; a line then an outside arc; one inside arc.
            for (int p = 0; p < 3; p++)
            {
                Set("patterntextBox", "OD");
                Click("startpatternbutton");
                if (p == 0) { Draw("lineradioButton", "0", "0", "1.5", "0"); Draw("lineradioButton", "1.5", "0", "1.5", "-1"); }
                if (p == 1) Draw("lineradioButton", "2", "-1.25", "2", "-2");
                Box<ComboBox>("arccomboBox").SelectedItem = p == 1 ? "CounterClockwise" : "Clockwise";
                if (p == 1) Draw("arcradioButton", "2", "-2", "2.5", "-2.25");
                else Draw("arcradioButton", "1.5", "-1", "2", "-1.25");
                Box<RadioButton>("plusradioButton").Checked = true;
                Click("endpatternbutton");
            }
            Box<ComboBox>("selectpatterncomboBox").SelectedIndex = 4;
            TurnPattern("radioButton4");
            Box<ComboBox>("selectpatterncomboBox").SelectedIndex = 3;
            TurnPattern("radioButton3");
            TurnPattern("radioButton9");
            Box<ComboBox>("selectpatterncomboBox").SelectedIndex = 5;
            TurnPattern("radioButton9");
            code = MakeCode();
            // \1 and \2 are backreferences: the first block's N must equal the P captured from the
            // cycle line, and the arc's N must equal its Q. The arc is therefore the cycle's last
            // block, and the N\d+ G00 after it shows that the arc is not written a second time.
            Assert.Matches(@"G71 P(\d+) Q(\d+) U0.0 W0.0 F0.01\r\nN\1 G01 X0.0 Z0.0 F0.01\r\nN\d+ G01 X1.5 F0.01\r\nN\d+ G01 Z-1.0 F0.01\r\nN\2 G02 X2.0 Z-1.25 R0.25 F0.01\r\nN\d+ G00", code);
            Assert.Matches(@"G70 P(\d+) Q(\d+) F0.01\r\nN\1 G01 X0.0 Z0.0 F0.01\r\nN\d+ G01 X1.5 F0.01\r\nN\d+ G01 Z-1.0 F0.01\r\nN\2 G02 X2.0 Z-1.25 R0.25 F0.01\r\n", code);
            // Pattern 5 keeps its counterclockwise arc as a G03 after the Z-2.0 line.
            Assert.Contains("\r\nG01 Z-2.0 F0.01\r\nG03 X2.5 Z-2.25 R0.25 F0.01\r\nN", code);
            Assert.Matches(@"G70 P(\d+) Q(\d+) F0.01\r\nN\1 G01 X1.5 Z-1.0 F0.01\r\nN\2 G02 X2.0 Z-1.25 R0.25 F0.01\r\n", code);
            // An inside clockwise arc, then a line below its tangent angle: the arc and the line are written once.
            Set("patterntextBox", "OD");
            Click("startpatternbutton");
            Draw("lineradioButton", "1.5", "0", "1.5", "-1");
            Box<ComboBox>("arccomboBox").SelectedItem = "Clockwise";
            Draw("arcradioButton", "1.5", "-1", "2", "-1.25");
            Draw("lineradioButton", "2", "-1.25", "2.5", "-1");
            Box<RadioButton>("plusradioButton").Checked = true;
            Click("endpatternbutton");
            Box<ComboBox>("selectpatterncomboBox").SelectedIndex = 6;
            // textBox9 is emptied first, so EndsWith sees only the cut of this one pattern.
            Set("textBox9", "");
            TurnPattern("radioButton4");
            Assert.EndsWith("(TURN OD)\r\nG01 X1.5 Z0.0 F0.01\r\nG01 Z-1.0 F0.01\r\nG02 X2.0 Z-1.25 R0.25 F0.01\r\n G01 X2.0 Z-1.25 F0.01\r\nG01 X2.5 Z-1.0 F0.01\r\n", MakeCode());
            // A bored taper into an arc (tool radius .03) ends at the arc's near crossing, not the far one.
            Set("TooldesciptiontextBox", "0.03");
            Assert.Empty(Click("button13"));
            Set("patterntextBox", "ID");
            Click("startpatternbutton");
            Draw("lineradioButton", "2", "0", "1", "-1");
            Set("textBox15", "0.5");
            Draw("arcradioButton", "1", "-1", "0", "-1.5");
            Box<RadioButton>("minusradioButton").Checked = true;
            Click("endpatternbutton");
            // Pattern 8 is an ID pattern closed on the minus side and cut with tool radius 0.03
            // again. Its taper from X2 Z0 to X1 Z-1 comes out ending at X1.0226 Z-1.0003.
            Box<ComboBox>("selectpatterncomboBox").SelectedIndex = 7;
            TurnPattern("radioButton4");
            Assert.Contains("(BORE ID)\r\nG01 X2.0046 Z0.0 F0.01\r\nG01 X1.0226 Z-1.0003 F0.01\r\n", MakeCode());
        }

        [Fact]
        public void InsertsAnEndPatternFromThePalette()
        {
            Processor();
            // A pattern left open is closed by an end-pattern row put in from the palette.
            Set("patterntextBox", "ID");
            Click("startpatternbutton");
            Draw("lineradioButton", "1", "0", "1", "-2");
            Set("starttextBox", "1");
            Ui.Modal(() => Click("button4"));
            // The end row goes in at row 3, right after the open pattern's line. With it in place
            // the pattern is listed as 1 ** ID and turns as a bore.
            Assert.Empty(Insert(3, "button8", () => Box<RadioButton>("edit2radioButton").Checked = true));
            Assert.StartsWith("3 End Pattern #  1  ID", Rows()[2]);
            Assert.Equal(new[] { "1 ** ID" }, Box<ComboBox>("selectpatterncomboBox").Items.Cast<object>().Select(o => o.ToString()));
            Box<ComboBox>("selectpatterncomboBox").SelectedIndex = 0;
            // Leave stock on X is 0 here, and textBox26 gets 0.1 as in Prepare, so the bore has
            // the inputs it needs without calling Prepare.
            Set("anglefeedtextBox", "0.01"); Set("leavestocktextBox", "0"); Set("textBox26", "0.1");
            TurnPattern("radioButton4");
            Assert.Contains("(BORE ID)\r\nG01 X", MakeCode());
        }

        [Fact]
        public void FaceCyclesWriteTheProfileTheirPAndQPointTo()
        {
            // The face cycle takes the pattern chosen on the Turning tab, with no Turn Pattern click.
            Prepare();
            // These are the face-cycle inputs on their own tab. radioButton12 and radioButton10
            // add, in output order, a G72 and a G70 over the pattern that Prepare selected.
            Set("textBox40", "0.01"); Set("textBox34", "5"); Set("textBox36", "1"); Set("textBox41", "6"); Set("textBox42", "2");
            Set("textBox37", "0.05"); Set("textBox38", "0.02"); Set("textBox39", "0.005"); Set("textBox32", "0.01");
            Box<RadioButton>("radioButton12").Checked = true;
            Assert.Empty(Click("button58"));
            Box<RadioButton>("radioButton10").Checked = true;
            Assert.Empty(Click("button58"));
            string code = MakeCode();
            // W0.005 matches textBox39 rather than the 0.1 that Prepare put in textBox26.
            Assert.Matches(@"G72 P\d+ Q\d+ U0.01 W0.005 ", code);
            var cycles = Regex.Matches(code, @"(G72|G70) P(\d+) Q(\d+)").Cast<Match>().ToList();
            Assert.Equal(new[] { "G72", "G70" }, cycles.Select(c => c.Groups[1].Value));
            // Group 2 is P and group 3 is Q. Each must name the block at the profile's first
            // point, X-0.03 Z0.0, and at its last, X4.0424 Z-2.0212.
            foreach (Match c in cycles)
            {
                Assert.Contains("N" + c.Groups[2].Value + " G01 X-0.03 Z0.0", code);
                Assert.Contains("N" + c.Groups[3].Value + " G01 X4.0424 Z-2.0212", code);
            }
        }

        /// <summary>
        /// Returns the row list as an array, with carriage returns dropped and trailing whitespace
        /// trimmed. An empty list gives one empty string, which PatternsStartCancelAndEnd expects
        /// after a cancel.
        /// </summary>
        string[] Rows() { return Text("angleinfotextBox").Replace("\r", "").TrimEnd().Split('\n'); }

        /// <summary>
        /// before is a 1-based row number, and before - 1 selects the row that the new one goes
        /// ahead of, so Insert(2, ...) makes the new row number 2. The palette button picks the row
        /// type, fill sets its fields, and the messages from the finish click are returned.
        /// </summary>
        System.Collections.Generic.List<string> Insert(int before, string palette, Action fill)
        {
            Box<ComboBox>("angleeditcomboBox").SelectedIndex = before - 1;
            Click("insertbutton");
            Click(palette);
            fill();
            return Click("finishinsertbutton");
        }

        [Fact]
        public void InsertsEditsDeletesAndCancelsProgramRows()
        {
            Processor();
            Set("starttextBox", "7");
            Click("button4");
            Click("zhome");
            Click("xhome");
            Assert.Empty(Insert(2, "insertcommentsbutton", () => Set("edit1", "HELLO")));
            // The comment went in as row 2, and the rows after it were renumbered from 3.
            Assert.Equal(new[] { "1 Program# 7 Program Comments", "2 Comments= HELLO", "3 Z Home", "4 X Home" }, Rows());
            Box<ComboBox>("angleeditcomboBox").SelectedIndex = 1;
            Click("angleeditbutton");
            Assert.Equal("HELLO", Text("edit1"));
            // The edit button blinks while the row is being edited.
            var blink = Box<Button>("angleeditbutton");
            // A five-second deadline on the DoEvents loop lets the form's timer run until the
            // button hides. If the button never blinks, the loop ends and the assertion fails
            // rather than hanging.
            var until = DateTime.Now.AddSeconds(5);
            while (blink.Visible && DateTime.Now < until) Application.DoEvents();
            Assert.False(blink.Visible);
            Set("edit1", "WORLD");
            // editsetbutton ends the edit, so the button is visible again and row 2 holds the new
            // text.
            Click("editsetbutton");
            Assert.True(blink.Visible);
            Assert.Equal("2 Comments= WORLD", Rows()[1]);
            Assert.Empty(Insert(4, "insertrapidybutton", () =>
            {
                Box<RadioButton>("edit3radioButton").Checked = true;
                Set("edit1", "3"); Set("edit4", "0.5");
            }));
            Assert.Equal("4 Rapid  X3.0 Z0.5", Rows()[3]);
            // Row 1 with edit3radioButton becomes All Home, and every other row moves down by one.
            Assert.Empty(Insert(1, "inserthomebutton", () => Box<RadioButton>("edit3radioButton").Checked = true));
            Assert.Equal("1 All Home", Rows()[0]);
            // Index 2 is now row 3, the comment row, so deleting it also drops WORLD from the
            // code.
            Box<ComboBox>("angleeditcomboBox").SelectedIndex = 2;
            Click("deletebutton");
            Assert.Equal(new[] { "1 All Home", "2 Program# 7 Program Comments", "3 Z Home", "4 Rapid  X3.0 Z0.5", "5 X Home" }, Rows());
            string code = MakeCode();
            Assert.Contains("G00 X3.0 Z0.5", code);
            Assert.DoesNotContain("WORLD", code);
            Box<ComboBox>("angleeditcomboBox").SelectedIndex = 0;
            Click("insertbutton");
            // A palette insert that is started and then cancelled hides the edit fields; a finish
            // with nothing chosen is then refused with a message.
            Click("insert16button");
            Assert.True(Box<TextBox>("edit1").Visible);
            Click("canceleditbutton");
            Assert.False(Box<TextBox>("edit1").Visible);
            Assert.Contains("You must make sure everything is selected", string.Join("|", Click("finishinsertbutton")));
        }

        // The message boxes a menu item showed, file dialogs left out.
        System.Collections.Generic.List<string> Menu(string item, Func<Form, bool> answer = null)
        {
            // Finds the menu item on the form by reflection and clicks it with PerformClick.
            // Entries containing File name: are filtered out, so callers can require an empty list
            // after a save or open.
            var menu = Field<ToolStripMenuItem>(item);
            return Ui.Modal(() => menu.PerformClick(), answer).Where(t => !t.Contains("File name:")).ToList();
        }

        [Fact]
        public void PatternsStartCancelAndEnd()
        {
            Set("patterntextBox", "OD");
            Click("startpatternbutton");
            Draw("lineradioButton", "0", "0", "2", "0");
            // Cancel removes every row the pattern added, leaving Rows() as one empty string, and
            // it hides drawbutton until a new pattern starts.
            Click("cancelpatternbutton");
            Assert.Equal(new[] { "" }, Rows());
            Assert.False(Box<Button>("drawbutton").Visible);
            Set("patterntextBox", "OD");
            Click("startpatternbutton");
            Draw("lineradioButton", "0", "0", "2", "0");
            Assert.Contains("You must select OD or ID", string.Join("|", Click("endpatternbutton")));
            Box<RadioButton>("plusradioButton").Checked = true;
            Click("endpatternbutton");
            // The first pattern is numbered 1, its end row repeats the type, and
            // selectpatterncomboBox lists it as 1 ** OD.
            Assert.Equal(new[] { "1 Start Pattern #  1  OD", "2 line startX=0.0 startZ=0.0 endX2.0 endZ0.0  <1=90.0", "3 End Pattern #  1  OD OD" }, Rows());
            Assert.Equal("1 ** OD", Box<ComboBox>("selectpatterncomboBox").Items[0].ToString());
            // Reset All empties the pattern list with the rows; the next pattern is listed alone.
            Click("resetanglebutton");
            Assert.Empty(Box<ComboBox>("selectpatterncomboBox").Items);
            Set("patterntextBox", "ID");
            Click("startpatternbutton");
            Draw("lineradioButton", "1", "0", "1", "-2");
            Click("endpatternbutton");
            // After the reset, the ID pattern is numbered 1 again.
            Assert.Equal(new object[] { "1 ** ID" }, Box<ComboBox>("selectpatterncomboBox").Items.Cast<object>());
        }

        [Fact]
        public void ExportsAndImportsDxfAndPicksAPatternFromIt()
        {
            Prepare(false);
            Set("patterntextBox", "OD");
            Click("startpatternbutton");
            Draw("lineradioButton", "0", "0", "2", "0");
            Set("textBox15", "1");
            Draw("arcradioButton", "2", "0", "4", "-1");
            Draw("lineradioButton", "4", "-1", "4", "-3");
            Box<RadioButton>("plusradioButton").Checked = true;
            Click("endpatternbutton");
            // Each menu item is paired by index with the $ACADVER code its file must carry. DXF
            // writes a header variable as its name, then group code 1, then the value, on separate
            // lines, which the \s+ spans.
            var versions = new[] { "saveAs2010DxfToolStripMenuItem", "saveAs2004DxfToolStripMenuItem", "saveAs2004DxfToolStripMenuItem1" };
            var codes = new[] { "AC1024", "AC1018", "AC1015" };
            for (int i = 0; i < 3; i++)
            {
                // The files are named 0.dxf to 2.dxf, and 0.dxf, the first format, is the one read
                // back below.
                string file = Path.Combine(dir, i + ".dxf");
                Menu(versions[i], Ui.FileName(file));
                string dxf = File.ReadAllText(file);
                Assert.Matches("\\$ACADVER\\s+1\\s+" + codes[i], dxf);
                Assert.Contains("ARC", dxf);
            }
            Menu("openDxfToolStripMenuItem", Ui.FileName(Path.Combine(dir, "0.dxf")));
            string[] rows = Rows();
            // The imported entities follow the rows already present: the first one becomes row 10,
            // at index 9, and the arc becomes row 13, listed as Counter from X4 Z-1 back to X2 Z0,
            // 180 to 270 degrees.
            Assert.Equal("10 line startX=0.0 startZ=0.0 endX2.0 endZ0.0  <1=90.0", rows[9]);
            Assert.Equal("13 Counter startX=4.0 startZ=-1.0 endX2.0 endZ0.0  <radius=1.0  <start=180.0  end<=270.0", rows[12]);
            // The next move starts where the imported arc ends.
            Assert.Equal("2.0 0.0", Text("startxtextBox") + " " + Text("startytextBox"));
            // A pattern started and cancelled first leaves its number to the DXF pattern.
            Click("startpatternbutton"); Click("cancelpatternbutton");
            Set("textBox51", "DX");
            Assert.Empty(Click("button98"));
            // Elements are added by row number in the order 10, 11, 13, 12; the join message
            // appears for 11 and for no other element.
            foreach (string n in new[] { "10", "11", "13", "12" })
            {
                Set("textBox50", n);
                Click("button100");
                var shown = Click("button102");
                Assert.Equal(n == "11", string.Join("|", shown).Contains("This line does not join the last one"));
            }
            Set("textBox50", "12");
            Click("button103");
            Assert.Equal("", Text("textBox50"));
            Click("button99");
            // A second DXF pattern takes its first element as the first did.
            Assert.Empty(Click("button98")); Set("textBox50", "12"); Click("button100"); Assert.Empty(Click("button102")); Click("button99");
            Click("button101");
            Assert.False(Box<Panel>("panel8").Visible);
            rows = Rows();
            // Substring drops the row numbers, one digit for rows 6 to 8 and two digits for rows
            // 15 to 17, so those rows must read the same apart from their numbers.
            for (int i = 0; i < 3; i++)
            {
                Assert.Equal(rows[5 + i].Substring(1), rows[14 + i].Substring(2));
            }
            Set("leavestocktextBox", "0"); Set("textBox26", "0");
            Box<ComboBox>("selectpatterncomboBox").SelectedIndex = 0;
            TurnPattern("radioButton4");
            Box<ComboBox>("selectpatterncomboBox").SelectedIndex = 1;
            TurnPattern("radioButton4");
            // Both patterns cut the same path.
            string[] turned = MakeCode().Split(new[] { "G01 X-0.03 Z0.0 F0.01" }, StringSplitOptions.None);
            Assert.Equal(3, turned.Length);
            Assert.Equal(turned[1] + "\r\n", turned[2] + "\r\n");
            // The face line ends where its offset meets the arc's offset, on the face's side.
            Assert.StartsWith("\r\nG01 X2.0009 F0.01\r\nG02 ", turned[2]);
            // An imported arc from 300 to 30 degrees turns by 90, as Start Edit shows.
            var across = new netDxf.DxfDocument();
            // DXF arcs run counterclockwise in degrees, so an arc from 300 to 30 passes through 0
            // and sweeps 30 − 300 + 360 = 90.
            across.AddEntity(new netDxf.Entities.Arc(new netDxf.Vector3(0, 1, 0), 0.5, 300, 30));
            across.Save(Path.Combine(dir, "across.dxf"));
            Menu("openDxfToolStripMenuItem", Ui.FileName(Path.Combine(dir, "across.dxf")));
            // The arc just imported is the last row, which Rows().Length - 1 selects.
            Box<ComboBox>("draweditcomboBox").SelectedIndex = Rows().Length - 1;
            Click("drawstartbutton");
            Assert.Equal("90", Text("textBox16"));
        }

        [Fact]
        public void SavesAndOpensTapeFilesAndSessions()
        {
            Prepare();
            TurnPattern("radioButton4");
            Set("tool1textBox", "T1 OD TURN");
            Set("pitchtextBox", "0.0625");
            // These three field values must come back from the session file in the second form.
            Set("textBox42", "2.5");
            string code = MakeCode();
            string tape = Path.Combine(dir, "p.text"), session = Path.Combine(dir, "s.bin");
            // The tape file holds exactly the generated code. Save as makes p.text the current
            // tape file, so the plain Save afterwards overwrites that path with G00 X1.
            Menu("saveAsTapeFileToolStripMenuItem", Ui.FileName(tape));
            Assert.Equal(code, File.ReadAllText(tape));
            Set("textBox9", "G00 X1");
            Menu("saveTapeFileToolStripMenuItem");
            Assert.Equal("G00 X1", File.ReadAllText(tape));
            Set("textBox9", "");
            Menu("openTapeFileToolStripMenuItem", Ui.FileName(tape));
            Assert.Equal("G00 X1", Text("textBox9"));
            // A pattern started, drawn and cancelled leaves only the rows before it, listed and saved.
            string[] rows = Rows();
            Set("patterntextBox", "OD");
            Click("startpatternbutton");
            Draw("lineradioButton", "0", "0", "1", "0");
            Draw("lineradioButton", "1", "0", "1", "-1");
            Click("cancelpatternbutton");
            Assert.Equal(rows, Rows());
            Assert.Empty(Menu("saveAsToolStripMenuItem", Ui.FileName(session)));
            // The first form is set aside so that, after finally disposes the second form and puts
            // the first one back, Dispose still disposes the first form.
            Form first = form;
            form = Ui.Start("lathe");
            try
            {
                Assert.Empty(Menu("openToolStripMenuItem", Ui.FileName(session)));
                Assert.Equal(rows, Rows());
                Assert.Equal("T1 OD TURN", Text("tool1textBox"));
                Assert.Equal("0.0625", Text("pitchtextBox"));
                Assert.Equal("2.5", Text("textBox42"));
                // The processor is loaded again in the new form because the first form's code was
                // made with it loaded; only then can the two programs be equal.
                Processor();
                Assert.Equal(code, MakeCode());
                // A file that does not open as a session leaves the session's name: Save writes the session, not that file.
                Menu("openToolStripMenuItem", Ui.FileName(tape));
                Assert.Empty(Menu("saveToolStripMenuItem"));
                Assert.Equal("G00 X1", File.ReadAllText(tape));
                // New rows take codestrings keys after the opened ones.
                Set("commenttextBox1", "NEXT");
                Assert.Empty(Click("commentbutton1"));
                // The new comment is numbered one past the opened rows, and the next pattern is
                // number 2, following the pattern already in the session.
                Assert.Equal((rows.Length + 1) + " Comments= NEXT", Rows().Last());
                Set("patterntextBox", "ID");
                Click("startpatternbutton");
                Assert.Contains("Start Pattern #  2  ID", Rows().Last());
            }
            finally
            {
                form.Dispose();
                form = first;
            }
        }

        [Fact]
        public void ExitSavesTheSessionAndLeavesTheTapeFile()
        {
            Processor();
            Set("starttextBox", "5");
            Click("button4");
            string tape = Path.Combine(dir, "p.text"), session = Path.Combine(dir, "s.bin");
            Set("textBox9", "G00 X1");
            Menu("saveAsTapeFileToolStripMenuItem", Ui.FileName(tape));
            Menu("saveAsToolStripMenuItem", Ui.FileName(session));
            // The session file is deleted so that its presence afterwards proves Exit wrote it.
            // The tape file keeps G00 X1 even though the box now holds G00 X2.
            File.Delete(session);
            Set("textBox9", "G00 X2");
            var shown = Menu("exitToolStripMenuItem", Ui.Press("Yes"));
            // Exit closes the window and posts a quit for the program's message loop; the test has no loop, so the
            // quit is taken here, before it can end the next test's message box or dialog at once.
            Application.DoEvents();
            Assert.True(form.IsDisposed);
            Assert.Contains("save changes to your Session", string.Join("|", shown));
            Assert.Equal("G00 X1", File.ReadAllText(tape));
            Assert.True(File.Exists(session));
        }

        [Fact]
        public void SendsToolSpindleRapidsFeedsHomesCodesCommentCircleAndEnd()
        {
            Processor();
            // Collects the messages from every click meant to succeed; they are all checked empty
            // together near the end.
            var m = new System.Collections.Generic.List<string>();
            Set("starttextBox", "3"); m.AddRange(Click("button4"));
            // The tool table's second row sends its own radius.
            Set("tool2textBox", "2"); Set("td1textBox", "0.4"); Set("td2textBox", "0.015"); Set("tdes2textBox", "FINISH");
            m.AddRange(Click("tool2sendbutton"));
            Assert.Equal("0.015", Text("TooldesciptiontextBox"));
            Set("td3textBox", "0.005"); m.AddRange(Click("tool3sendbutton"));
            Assert.Equal("0.005", Text("TooldesciptiontextBox"));
            m.AddRange(Click("tool2sendbutton"));
            // textBox43's 900 and StextBox's 2500 come out as M3 G96 S900 and G50 S2500.
            Set("textBox43", "900"); Set("StextBox", "2500"); Set("spindleontextBox", "3");
            Box<RadioButton>("zplusradioButton").Checked = true; Box<RadioButton>("radioButton11").Checked = true;
            // A refused entry adds no row: a tool with no radius here, a circle with no part radius below.
            Set("TooldesciptiontextBox", "");
            Assert.Contains("Enter Tool Radius", string.Join("|", Click("button13")));
            Set("TooldesciptiontextBox", "0.015");
            m.AddRange(Click("button13"));
            Box<RadioButton>("spindleforwardradioButton").Checked = true; Box<RadioButton>("G97radioButton").Checked = true;
            Set("SpeedtextBox", "800"); m.AddRange(Click("Spindlesendbutton"));
            Set("XraptextBox", "3"); m.AddRange(Click("xrapid"));
            Set("ZraptextBox14", "0.1"); m.AddRange(Click("button5"));
            Set("XfeedtextBox", "2.5"); Set("feedtextBox", "0.005"); m.AddRange(Click("button57"));
            Set("ZlocationtextBox1", "-1"); Set("feedratetextBox22", "0.004"); m.AddRange(Click("button9"));
            m.AddRange(Click("xhome")); m.AddRange(Click("zhome")); m.AddRange(Click("button16"));
            m.AddRange(Click("button34")); m.AddRange(Click("button32"));
            Set("commenttextBox1", "CHECK"); m.AddRange(Click("commentbutton1"));
            Box<RadioButton>("G02radioButton").Checked = true;
            // The circle starts at angle 0 with -0.5 in degreestextBox, centre X1 Z0, tool
            // diameter 0.1, circle radius 1 and feed 0.01.
            Set("startangletextBox", "0"); Set("degreestextBox", "-0.5"); Set("XCenterBox", "1"); Set("YCenterBox", "0"); Set("ToolDiameterBox", "0.1"); Set("RadiusOfCircleBox", "1"); Set("FeedRateCircletextBox", "0.01");
            // A circle with no cut side is refused and adds no row.
            string[] rows = Rows();
            Assert.Contains("You must chose inside circle or outside circle", string.Join("|", Click("button7")));
            Assert.Equal(rows, Rows());
            Box<RadioButton>("outsidecircleradioButton").Checked = true;
            m.AddRange(Click("button7"));
            Box<RadioButton>("insidecircleradioButton").Checked = true; m.AddRange(Click("button7"));
            Box<RadioButton>("endm05radioButton").Checked = true; m.AddRange(Click("button51"));
            Set("RadiusOfCircleBox", "");
            Assert.Contains("incorrest format", string.Join("|", Click("button7")));
            // A rapid X that is no number adds no row.
            Set("XraptextBox", "x");
            Assert.Contains("incorrest format", string.Join("|", Click("xrapid")));
            Assert.Empty(m);
            string code = MakeCode();
            Assert.Contains(":O3\r\n(())\r\n((T2  FINISH))\r\n(TOOL RADIUS=0.015)\r\nN1 G50 S2500\r\nT0202\r\nM3 G96 S900\r\nM08\r\nM03 G97 S800\r\n", code);
            // Rapids and feeds come out in the order they were sent, and the feeds keep the short
            // form F.005 and F.004.
            Assert.Contains("G00 X3.0\r\nG00 Z0.1\r\nG01 X2.5 F.005\r\nG01 Z-1.0 F.004\r\n", code);
            Assert.Contains("G28 U0\r\nG90\r\nG28 W0\r\nG90\r\nG28 U0 G28 W0\r\nG90\r\nG40\r\nM08\r\n(CHECK)\r\n", code);
            // An arc left of Z0 is written, in X and Z; an inside one is not numbered without line numbers either.
            Assert.Contains("G01 X0.0 Z-0.5 F0.01\r\n G02 X1.0 Z0.0 R1.1 F0.01\r\nG01 X0.0 Z-0.5 F0.01\r\n G02 X1.0 Z0.0 R0.9 F0.01\r\n", code);
            Assert.EndsWith(" M05\r\nM30\r\n%", code.TrimEnd() );
            // Editing the spindle row, not the last one, shows its own speed.
            Box<ComboBox>("angleeditcomboBox").SelectedIndex = Array.FindIndex(Rows(), r => r.Contains(" Spindle "));
            Click("angleeditbutton");
            Assert.Equal("800", Text("edit1"));
        }

        [Fact]
        public void ThreadsWithG76FromItsTabAndFromTheInsertPalette()
        {
            Processor();
            Set("starttextBox", "4");
            Click("button4");
            string[] boxes = { "g76xstarttextBox", "g76zstarttextBox", "majortextBox", "textBox7", "depthtextBox", "leadintextBox",
                "g76threadheighttextBox", "pitchtextBox", "g76finishcutstextBox", "g76pullouttextBox", "g76finishcuttextBox", "ZlocaletextBox" };
            // The values are matched to the boxes by index, and the palette's edit1 to edit12 take
            // the same list in the same order, so the tab row and the inserted row must produce
            // the same blocks.
            string[] values = { "1.1", "0.2", "0.012", "0.9", "0.002", "0.01", "0.0383", "0.0625", "2", "10", "0.002", "-1.5" };
            for (int i = 0; i < boxes.Length; i++) Set(boxes[i], values[i]);
            Box<RadioButton>("A60radioButton").Checked = true;
            Assert.Empty(Click("button38"));
            Assert.Empty(Insert(2, "button41", () =>
            {
                Box<RadioButton>("edit5radioButton").Checked = true;
                for (int i = 0; i < values.Length; i++) Set("edit" + (i + 1), values[i]);
            }));
            string code = MakeCode();
            // Inch words are in ten-thousandths: minimum depth .002, height .0383, first cut .012.
            var threads = Regex.Matches(code, @"N\d+ G00 X1.1 Z0.2 M08\r\nN\d+G76 P021060 Q0020 R0.002\r\nN\d+ G76 X0.9 Z-1.5 R0.01 P0383 Q0120 F0.0625\r\n");
            Assert.Equal(2, threads.Count);
            // A one-line processor's G76 takes its I or R letter from Set; its D is the first cut depth.
            string lsr = Path.Combine(dir, "fanuc.lsr");
            // Changing oneortwo2 to oneortwo1 in the processor file and loading it again switches
            // to the one-line G76. K0.0383 is the same thread height, and D0120 is the first cut
            // of .012 in ten-thousandths.
            File.WriteAllText(lsr, File.ReadAllText(lsr).Replace("oneortwo2", "oneortwo1"));
            Processor();
            Assert.Contains(" G76 X0.9 Z-1.5 R0.01 K0.0383 D0120 A60", MakeCode());
        }

        T Field<T>(string name)
        {
            // Reads an instance field of the form's own type by name, public or not. For an
            // unknown name GetField returns null, so the call throws instead of yielding a
            // default.
            return (T)form.GetType().GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public).GetValue(form);
        }

        [Fact]
        public void BackplotRunsStopsResetsZoomsAndPans()
        {
            Processor();
            Set("starttextBox", "2");
            Click("button4");
            Set("XraptextBox", "3");
            Click("xrapid");
            Set("ZlocationtextBox1", "-1"); Set("feedratetextBox22", "0.004");
            Click("button9");
            // This line count is the value the run counter must reach when the backplot finishes.
            int lines = MakeCode().Split('\n').Length;
            Ui.Find<TrackBar>(form, "trackBar1").Value = 10;
            // With trackBar1 at 10, timer01's interval is 10 ms, which keeps the run short.
            Timer timer = Field<Timer>("timer01");
            Assert.Equal(10, timer.Interval);
            Assert.Empty(Click("angleshowcutbutton"));
            Assert.True(timer.Enabled);
            // A 20-second cap ends the DoEvents loop if the timer never stops, so the test fails
            // instead of hanging.
            var until = DateTime.Now.AddSeconds(20);
            while (timer.Enabled && DateTime.Now < until) Application.DoEvents();
            Assert.Equal(lines.ToString(), Text("textBox11"));
            // button48 puts the counter back to 0. button50 stops a run that has just started,
            // leaving the counter at 1.
            Click("button48");
            Assert.Equal("0", Text("textBox11"));
            Click("angleshowcutbutton");
            Click("button50");
            Assert.False(timer.Enabled);
            Assert.Equal("1", Text("textBox11"));
            Set("anglezoomtextBox", "20");
            // The zoom text is parsed into the private zoom field, and text that is not a number
            // brings a message.
            Assert.Equal(20, Field<int>("zoom"));
            Assert.Contains("You must enter a value", string.Join("|", Ui.Modal(() => Set("anglezoomtextBox", "x"))));
            int h = Field<int>("screenh");
            // upbutton lowers screenh by 10.
            Click("upbutton");
            Assert.Equal(h - 10, Field<int>("screenh"));
            // M words of one digit: M8 turns the coolant on and M2 ends the run.
            Set("textBox9", "G00 X1.0 Z1.0\r\nM8\r\nM2\r\nG00 X2.0 Z2.0\r\n");
            Click("button48");
            Assert.Empty(Click("angleshowcutbutton"));
            until = DateTime.Now.AddSeconds(20);
            while (timer.Enabled && DateTime.Now < until) Application.DoEvents();
            // The run stops at M2, the third line, so textBox11 reads 3 and the last G00 is never
            // reached; M8 has already set the coolant label.
            Assert.Equal("3", Text("textBox11"));
            Assert.Equal("Coolant On", Text("coolantlabel"));
        }

        // The number of the last job of the CUPS printer null (.ci/run); each job sent takes the next number.
        static int LastJob()
        {
            // Asks lpstat for every job of the printer named null. Standard output is read to its
            // end before WaitForExit, because waiting first can block once the pipe's buffer
            // fills.
            var lpstat = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("lpstat", "-W all -o null") { UseShellExecute = false, RedirectStandardOutput = true });
            string jobs = lpstat.StandardOutput.ReadToEnd();
            lpstat.WaitForExit();
            // Each null-N token gives a job number and the largest one is taken. With no jobs,
            // DefaultIfEmpty makes the result 0, so the first print is expected as job 1.
            return Regex.Matches(jobs, @"null-(\d+)").Cast<Match>().Select(m => int.Parse(m.Groups[1].Value)).DefaultIfEmpty(0).Max();
        }

        // Mono prints and previews only through an installed printer (CUPS); where none is, each item reports that.
        [Fact]
        public void PrintsPreviewsAndSetsUpThePage()
        {
            Set("textBox9", "N10 G00 X1.0\r\nN11 M30");
            var printed = new System.Collections.Generic.List<string>();
            // PrintPage fires once per page, whether printed or previewed, and each call records
            // the private plines array joined with |. Two lines therefore give one entry, N10 G00
            // X1.0|N11 M30.
            Field<System.Drawing.Printing.PrintDocument>("printDocument2").PrintPage += (s, e) => printed.Add(string.Join("|", Field<string[]>("plines")));
            string setup = string.Join("\n", Menu("pageSetupToolStripMenuItem"));
            // With no printer installed, the page setup item reports that and nothing else can
            // run, so the test ends here.
            if (System.Drawing.Printing.PrinterSettings.InstalledPrinters.Count == 0)
            {
                Assert.Contains("No printers are installed.", setup);
                return;
            }
            Assert.Contains("Page Setup", setup);
            Assert.Contains("Close", string.Join("\n", Menu("printPreviewToolStripMenuItem", Ui.Until(() => printed.Count > 0))));
            int job = LastJob();
            // The print is confirmed with OK. The job number rising by one shows the job reached
            // the queue, and printed then holds the preview's page followed by the print's page.
            Assert.Contains("Print range", string.Join("\n", Menu("printTapeToolStripMenuItem", Ui.Press("OK"))));
            Assert.Equal(job + 1, LastJob());   // the print after the preview reaches the printer
            Assert.Equal(new[] { "N10 G00 X1.0|N11 M30", "N10 G00 X1.0|N11 M30" }, printed);
            // 65 lines and the final line break Make G Code writes fill one A4 page, with no blank one after it.
            Set("textBox9", string.Concat(Enumerable.Repeat("G04\r\n", 65))); printed.Clear();
            Menu("printPreviewToolStripMenuItem", Ui.Until(() => printed.Count > 0));
            Assert.Single(printed);
            // Lines are spaced by the font's height: at twice the size, they take two pages.
            Box<RichTextBox>("textBox9").Font = new System.Drawing.Font(Box<RichTextBox>("textBox9").Font.FontFamily, 19.5f); printed.Clear();
            Menu("printPreviewToolStripMenuItem", Ui.Until(() => printed.Count > 1));
            Assert.Equal(2, printed.Count);
        }

        [Fact]
        public void NumbersReplacesShiftsConvertsAndPrintsTheSetupSheet()
        {
            // The inch text of surfacetextBox is kept so the test can check that switching back to
            // inches restores it.
            string inch = Text("surfacetextBox");
            string program = "G00 X1.0 Z2.0\r\nG01 X1.0 Z-1.0\r\n";
            Set("textBox9", program);
            Set("incrementtextBox", "");
            // With the increment empty, button53 fails to number the lines and says so.
            Assert.Contains("Failed to Add numbers", string.Join("|", Click("button53")));
            Set("NtextBox", "10"); Set("incrementtextBox", "10");
            Click("button53");
            // Numbering starts at 10 and steps by 10, one number per line.
            Assert.StartsWith("N10 G00 X1.0 Z2.0\nN20 G01 X1.0 Z-1.0\n", Text("textBox9").Replace("\r", ""));
            Click("button52");
            Assert.DoesNotContain("N", Text("textBox9"));
            // A last line of N and digits alone has its number removed too; a start that is no number leaves the program as it was.
            Set("textBox9", "N10 G00 X1.0\r\nN20");
            Assert.Empty(Click("button52"));
            // Only the N word is removed, so the line keeps the space that followed it.
            Assert.Equal(" G00 X1.0", Text("textBox9").Split('\r')[0]);
            Assert.DoesNotContain("N", Text("textBox9"));
            // With NtextBox set to x, both Renumber and Renumber Selected fail and leave the
            // program exactly as it was.
            Set("textBox9", program); Set("NtextBox", "x");
            Assert.Contains("Failed to Renumber", string.Join("|", Click("button49")));
            Assert.Contains("Failed to Renumber", string.Join("|", Menu("renumberSelectedToolStripMenuItem")));
            Assert.Equal(program, Text("textBox9"));
            Set("NtextBox", "10");
            // A tool line and a % line are kept by Renumber and by Renumber Selected.
            Set("textBox9", "N1 G00 X1.0\nT0101\n%\nN4 M30");
            Click("button49");
            // The lines are written back with CRLF. The tool line and the % line get no N, and the
            // numbered lines become N10 and N20.
            Assert.Equal("N10 G00 X1.0\r\nT0101\r\n%\r\nN20 M30\r\n", Text("textBox9"));
            Set("textBox9", "N1 G00 X1.0\nT0101\n%\nN4 M30");
            // The selection ends just before N4. The first line becomes N30, following N10 and N20
            // from the Renumber above, because NtextBox was not reset in between.
            Box<RichTextBox>("textBox9").Select(0, Text("textBox9").IndexOf("N4"));
            Menu("renumberSelectedToolStripMenuItem");
            Assert.StartsWith("N30 G00 X1.0\r\nT0101\r\n%\r\n", Text("textBox9"));
            Set("NtextBox", "10");
            Set("textBox9", program);
            // A Find before Replace All or Replace leaves no position behind for them.
            Menu("findToolStripMenuItem");
            Set("findtextBox", "Z");
            Click("Findbutton");
            Menu("replaceAllToolStripMenuItem");
            Set("findtextBox", "Z-1.0"); Set("replacetextBox", "Z-2.0");
            Click("replacebutton");
            // Replace All changed the single Z-1.0, and the Find before it left no position that
            // would make it skip that match.
            Assert.Equal("G00 X1.0 Z2.0\r\nG01 X1.0 Z-2.0\r\n", Text("textBox9"));
            Menu("findAndReplaceToolStripMenuItem1");
            Set("findtextBox", "Z2.0"); Set("replacetextBox", "Z3.0");
            Click("Findbutton");
            Click("replacebutton");
            Assert.Equal("G00 X1.0 Z3.0\r\nG01 X1.0 Z-2.0\r\n", Text("textBox9"));
            // Each menu choice and each new text starts a new search, and a replacement of another length keeps the next Find in place; a second Replace waits for a Find.
            string find = AngleFormTests.FindProgram;
            Set("textBox9", find);
            Menu("findToolStripMenuItem"); Set("findtextBox", "F.01"); Click("Findbutton");
            Menu("findAndReplaceToolStripMenuItem1");
            Set("findtextBox", "F.01"); Set("replacetextBox", "F.008");
            // The second replacebutton changes nothing, because each Replace waits for a Find. The
            // two Z-1.0 words are then replaced, each after its own Find.
            Click("Findbutton"); Click("replacebutton"); Click("replacebutton");
            Set("findtextBox", "Z-1.0"); Set("replacetextBox", "Z-9");
            Click("Findbutton"); Click("replacebutton"); Click("Findbutton"); Click("replacebutton");
            Assert.Equal(find.Replace("Z-1.0 F.01", "Z-9 F.008").Replace("G01 Z-1.0", "G01 Z-9"), Text("textBox9"));
            // Once the last match is passed, Findbutton reports that no more instances were found.
            Assert.Contains("No more instances found:", Click("Findbutton")[0]);
            Menu("findToolStripMenuItem"); Set("findtextBox", "G01 Z"); Click("Findbutton");
            Set("findtextBox", "X1.5"); Click("Findbutton");
            // A new find text starts a new search, so the selection lands on the first X1.5.
            Assert.Equal(Text("textBox9").IndexOf("X1.5"), Box<RichTextBox>("textBox9").SelectionStart);
            // Replace All replaces each instance once, whatever the replacement's length.
            Menu("replaceAllToolStripMenuItem");
            Set("findtextBox", "Z-"); Set("replacetextBox", "Z-Z-");
            string before = Text("textBox9");
            // Z-Z- contains Z-, yet the count stays at 4 and each match is replaced once, exactly
            // as string.Replace does for the comparison.
            Assert.Contains("4 instances found:", Click("replacebutton")[0]);
            Assert.Equal(before.Replace("Z-", "Z-Z-"), Text("textBox9"));
            Set("textBox9", "G01X1.0Z1.0\r\nG01 X1.0 Z1.0\r\n");
            Set("findtextBox", "1.0"); Set("replacetextBox", "1");
            // 1.0 is found four times, including twice where there are no spaces around it.
            Assert.Contains("4 instances found:", Click("replacebutton")[0]);
            Assert.Equal("G01X1Z1\r\nG01 X1 Z1\r\n", Text("textBox9"));
            Menu("findAllToolStripMenuItem"); Set("findtextBox", "G01");
            Assert.Contains("2  Instances found.", Click("Findbutton")[0]);
            // The X of a comment is no axis word.
            Set("textBox9", "G00 X1.0 Z3.0\r\n(MAX DEPTH)\r\nG01 X1.0 Z-2.0\r\n");
            Menu("suToolStripMenuItem");
            Set("textBox44", "");
            // An empty shift value is refused with Invalid Input.
            Assert.Contains("Invalid Input", string.Join("|", Click("button78")));
            Set("textBox44", "0.5");
            Box<RadioButton>("xradioButton").Checked = true;
            Box<RadioButton>("addradioButton").Checked = true;
            Assert.Empty(Click("button78"));
            // Adding 0.5 to the X words turns X1.0 into X1.5. The X of MAX inside the parentheses
            // is left alone, and the result goes to textBox45, not textBox9.
            Assert.Equal("G00 X1.5 Z3.0\r\n(MAX DEPTH)\r\nG01 X1.5 Z-2.0\r\n", Text("textBox45"));
            // A last line without a line break is shifted too.
            Set("textBox9", "G00 X1.0 Z3.0\r\nG01 X1.0 Z-2.0");
            Assert.Empty(Click("button78"));
            Assert.Equal("G00 X1.5 Z3.0\r\nG01 X1.5 Z-2.0\r\n", Text("textBox45"));
            // Closing with Yes and a cancelled save dialog keeps the window and its program.
            Ui.Modal(form.Close, Ui.Press("Yes"));
            Assert.True(form.Visible);
            // Spindle speed from surface speed, in metric (m/min, mm) and in inches (SFM, inch).
            Assert.Contains("Metric Mode", string.Join("|", Menu("metricToolStripMenuItem")));
            Assert.EndsWith("Metric", form.Text);
            Box<RadioButton>("findrpmradioButton").Checked = true;
            Set("partdiamtextBox", "50"); Set("surfacespeedtextBox", "100");
            Click("button46");
            // In metric, 50 mm at 100 m/min gives 650.0 rpm, and the reverse question, 650 rpm on
            // 50 mm, gives back 100.0.
            Assert.Equal("650.0", Text("calculaterpmtextBox"));
            Box<RadioButton>("findsurfacespeedradioButton").Checked = true;
            Set("partdiamtextBox", "50"); Set("surfacespeedtextBox", "650");
            Click("button46");
            Assert.Equal("100.0", Text("calculaterpmtextBox"));
            Menu("inchesToolStripMenuItem");
            Assert.Equal(inch, Text("surfacetextBox"));
            Box<RadioButton>("findrpmradioButton").Checked = true;
            Set("partdiamtextBox", "2"); Set("surfacespeedtextBox", "300");
            Click("button46");
            // In inches, 2 inches at 300 SFM gives 573.0 rpm, which is 3.82 × 300 / 2.
            Assert.Equal("573.0", Text("calculaterpmtextBox"));
            Set("textBox29", "3"); Set("textBox28", "1"); Set("tapertextBox", "0.75");
            Click("button94");
            // With textBox29 at 3, textBox28 at 1 and a taper of 0.75, button94 gives 0.0625; an
            // empty taper brings exactly one message.
            Assert.Equal("0.0625", Text("textBox13"));
            Set("tapertextBox", "");
            Assert.Contains("You must enter a value", Assert.Single(Click("button94")));
            Set("customertextBox", "ACME"); Set("tool1textBox", "1"); Set("tdes1textBox", "OD TURN"); Set("mdes1textBox", "ROUGH");
            Click("setupsendbutton");
            Assert.Contains("Customer - ACME\r\n", Text("textBox9"));
            // The sheet line joins the tool number, description and operation with |, the last two
            // each led by three spaces.
            Assert.Contains("\r\n1|   OD TURN|   ROUGH\r\n", Text("textBox9"));
            // Into an empty box the sheet goes first, with no break before it.
            Set("textBox9", "");
            Click("setupsendbutton");
            Assert.StartsWith("Customer - ACME\r\n", Text("textBox9"));
        }

        [Fact]
        public void HelpMenuOpensItsWindows()
        {
            // About shows exactly one message. Every other item opens one new form, which is
            // checked by its type name and then closed.
            Assert.Single(Ui.Modal(() => Field<ToolStripMenuItem>("aboutToolStripMenuItem").PerformClick()));
            var items = new[] { "helpToolStripMenuItem1", "calclatorToolStripMenuItem", "mAndGCodesToolStripMenuItem", "fractionalAndDrillChartToolStripMenuItem" };
            var windows = new[] { "AnglesHelp", "calculator", "LatheMandGcodes", "FractionalForm" };
            for (int i = 0; i < items.Length; i++)
            {
                // Removing the forms already open before the click leaves just the new window;
                // Single fails if none or several opened.
                var before = Application.OpenForms.Cast<Form>().ToList();
                Field<ToolStripMenuItem>(items[i]).PerformClick();
                Form opened = Application.OpenForms.Cast<Form>().Except(before).Single();
                Assert.Equal(windows[i], opened.GetType().Name);
                opened.Close();
            }
        }

        [Fact]
        public void InsertPaletteRowsWriteTheirCodes()
        {
            Processor();
            Box<RadioButton>("endm05radioButton").Checked = true;
            Click("button51");
            Assert.Empty(Insert(1, "insertprogrambutton", () => { Set("edit1", "77"); Set("edit2", "NEW"); }));
            // A second program row is refused because one has already been entered.
            Assert.Contains("already entered a program number", string.Join("|", Insert(1, "insertprogrambutton", () => Set("edit1", "78"))));
            Assert.Empty(Insert(2, "insertoffsetbutton", () =>
            {
                Box<RadioButton>("edit3radioButton").Checked = true;
                // edit5's 2500 and edit11's 900 show as G50 S2500 and G96 S900 in the expected
                // code, and edit4's 44 as M44.
                Set("edit2", "96"); Set("edit3", "0.015"); Set("edit4", "44"); Set("edit5", "2500");
                Set("edit6", "4"); Set("edit7", "14"); Set("edit10", "3"); Set("edit11", "900");
            }));
            Assert.Empty(Insert(3, "insertspindlebutton", () => { Box<RadioButton>("edit1radioButton").Checked = true; Set("edit1", "800"); }));
            Assert.Empty(Insert(4, "insert1button", () =>
            {
                Box<RadioButton>("edit3radioButton").Checked = true;
                Set("edit1", "2.5"); Set("edit4", "-1"); Set("edit6", "0.005");
            }));
            Assert.Empty(Insert(5, "insert16button", () => Set("edit1", "M08")));
            Assert.Empty(Insert(6, "button47", () =>
            {
                Box<RadioButton>("edit1radioButton").Checked = true;
                Box<RadioButton>("edit7radioButton").Checked = true;
                // The seven circle values fill edit1 to edit7 in the same order the Circle tab
                // boxes were filled in the Sends test: start angle, degrees, centre X and Z, tool
                // diameter, radius and feed.
                string[] circle = { "0", "90", "1", "0", "0.1", "1", "0.01" };
                for (int i = 0; i < circle.Length; i++) Set("edit" + (i + 1), circle[i]);
            }));
            // A rapid row inserted with empty fields is refused, and its message is the only one
            // expected from this test.
            Assert.Contains("Make sure the textboxes are filled in", string.Join("|", Insert(7, "insertrapidybutton", () => { })));
            // The T word is the tool number, then the offset, two digits each.
            Assert.Equal("%\r\n:O77\r\n(NEW)\r\n(TOOL RADIUS=0.015)\r\nN1 G50 S2500 M44\r\nT0414\r\nM3 G96 S900\r\nM08\r\nM03 S800\r\n" +
                "G01 X2.5 Z-1.0 F.005\r\nM08\r\nG01 X0.0 Z90.0 F0.01\r\n G02 X1.0 Z0.0 R1.1 F0.01\r\n M05\r\nM30\r\n%", MakeCode().TrimEnd());
        }

    }
}
