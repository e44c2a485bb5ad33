/*
 * Exercises the mill window through its controls and menus in xUnit tests. Run copies the
 * processor file from the data folder into a fresh working folder, starts the window there, loads
 * that file with the Start tab's Save and hands the form and folder to the test; its finally
 * empties the program, clears the programchanged flag, disposes the form and restores the working
 * folder. Press selects the tab pages holding a button before clicking it, Make writes a script,
 * numbers it from 10 and returns the program with LF line ends, and Field reaches private controls
 * by reflection. The last test calls Program.Main with millpath arguments and reads the paths it
 * prints.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace CNCCodeShooter3_751.Tests
{
    public class MillshooterTests
    {
        // Starts millshooter in a temp folder holding the shipped processor file, and loads it with the Start tab's Save.
        static void Run(Action<Form, string> job)
        {
            // The 'ms' prefix and random name give each test its own folder, so files one test
            // saves are not listed in another's.
            string dir = Path.Combine(Path.GetTempPath(), "ms" + Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            // The path climbs four folders from the test output to the data folder, and the copy
            // is renamed shop.psr.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../data/millshooter.psr"), Path.Combine(dir, "shop.psr"));
            string old = Directory.GetCurrentDirectory();
            // The working folder stays set for the whole job, since the window's file lists are
            // read from it.
            Directory.SetCurrentDirectory(dir);
            Form form = Ui.Start("millshooter");
            try
            {
                ComboBox list = Ui.Find<ComboBox>(form, "filenamecomboBox");
                list.SelectedItem = "shop.psr";
                // The load must raise no dialog; a file it cannot read shows a failure message
                // instead.
                Assert.Empty(Ui.Modal(() => Press(form, "button46")));
                job(form, dir);
            }
            finally
            {
                // Emptying the program and clearing programchanged leaves nothing unsaved when the
                // form is disposed, so no save prompt is raised at the end of a test.
                Field<RichTextBox>(form, "richTextBox1").Text = "";
                form.GetType().GetField("programchanged").SetValue(form, false);
                form.Dispose();
                Directory.SetCurrentDirectory(old);
            }
        }

        static T Field<T>(Form form, string name)
        {
            // Public and non-public instance fields are both searched, so designer fields and the
            // public programchanged flag are reachable; a wrong name gives a null FieldInfo and
            // GetValue then throws.
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
        }

        // PerformClick does nothing on a hidden button, so the tabs holding it are brought to the front first.
        static void Press(Form form, string name)
        {
            Button button = Ui.Find<Button>(form, name);
            for (Control c = button; c != null; c = c.Parent)
                if (c is TabPage) ((TabControl)c.Parent).SelectedTab = (TabPage)c;
            button.PerformClick();
        }

        static void Menu(Form form, string name)
        {
            // The menu item is taken from its field, not found by walking the menu strip.
            Field<ToolStripMenuItem>(form, name).PerformClick();
        }

        static void Set(Form form, string box, string text)
        {
            Ui.Find<Control>(form, box).Text = text;
        }

        static void Check(Form form, string box)
        {
            Ui.Find<RadioButton>(form, box).Checked = true;
        }

        /// <summary>
        /// The start number is set to 10 on every call because making leaves NtextBox past the last
        /// block; CRLF is turned into LF so expectations can be written with \n.
        /// </summary>
        static string Make(Form form, string script)
        {
            Set(form, "textBox6", script);
            Set(form, "NtextBox", "10");
            Ui.Modal(() => Press(form, "makeprogrambutton"));
            return Field<RichTextBox>(form, "richTextBox1").Text.Replace("\r\n", "\n");
        }

        static string Script(Form form)
        {
            return Ui.Find<TextBox>(form, "textBox6").Text;
        }

        [Fact]
        public void MachineSettingsAreWrittenAndLoadedAndTheProcessorIsRead()
        {
            Run((form, dir) =>
            {
                // The shipped processor file sets G43 as the offset code.
                Assert.Contains("Offset=G43", Ui.Find<TextBox>(form, "codetextBox").Text);
                string file = Path.Combine(dir, "mill1.psr");
                Set(form, "workshifttextBox", "G55");
                // button7 saves the machine settings to the file named in the save dialog, each as
                // its key followed directly by its value and a LF.
                Ui.Modal(() => Press(form, "button7"), Ui.FileName(file));
                Assert.Contains("workshiftG55\n", File.ReadAllText(file));
                Set(form, "workshifttextBox", "");
                // button5 reads the settings back through an open dialog and restores G55 into the
                // cleared box.
                Ui.Modal(() => Press(form, "button5"), Ui.FileName(file));
                Assert.Equal("G55", Ui.Find<TextBox>(form, "workshifttextBox").Text);
                Set(form, "workshifttextBox", "");
                // comboBox1 lists mill1.psr from the working folder, and button11 loads the chosen
                // file without any dialog.
                Ui.Find<ComboBox>(form, "comboBox1").SelectedItem = "mill1.psr";
                Assert.Empty(Ui.Modal(() => Press(form, "button11")));
                Assert.Equal("G55", Ui.Find<TextBox>(form, "workshifttextBox").Text);
                // The Start tab lists this file too (at the next start); its Save says it can't read it, and the window stays.
                ComboBox list = Ui.Find<ComboBox>(form, "filenamecomboBox");
                // Add returns the new item's index, which selects it in the same step.
                list.SelectedIndex = list.Items.Add("mill1.psr");
                Assert.Contains("Failed to open file:", Assert.Single(Ui.Modal(() => Press(form, "button46"))));
            });
        }

        [Fact]
        public void HeaderToolChangeOffsetAndCutterCompMakeTheirBlocks()
        {
            Run((form, dir) =>
            {
                Set(form, "programnumbertextBox", "1234"); Set(form, "startdescritiontextBox", "PART"); Press(form, "button19");
                // Sending tool 3 copies its number into the offset box, which the offset block
                // later writes as H3.
                Set(form, "tool3textBox", "3"); Set(form, "td3textBox", ".5"); Press(form, "tool3sendbutton");
                Assert.Equal("3", Ui.Find<TextBox>(form, "OffsetBox").Text);
                Press(form, "button14");
                Set(form, "ZrapoffBox", "1"); Press(form, "button10");
                Check(form, "radioButtonG41"); Set(form, "DcomptextBox", "55"); Press(form, "button40");
                Assert.Contains("program#1234\r\ndescriptionPART\r\n", Script(form));
                // Script lines join a keyword and its text with no separator, as in 'offsetH3rapid
                // Z1.0', which Make turns into G00 G43 H3 Z1.0.
                Assert.Contains("tool3 M00\r\noffsetH3rapid Z1.0\r\ncuttercomp  G41 D55\r\n", Script(form));
                string code = Make(form, Script(form));
                // The header puts ':1234', the number alone and the description before the first
                // block, and the tool change adds '(T3  )' with two spaces.
                Assert.StartsWith(":1234\n1234\nPART\n(T3  )\n", code);
                Assert.Contains("N12 T3 M00\nN13 G00 G43 H3 Z1.0\nN14 G00 G41 D55\n", code);
                // An offset line without Z writes no Z.
                Assert.Equal("N10 G00 G43 H3 Z1.0\nN11 G00 G43 H4\n", Make(form, "offsetH3rapid Z1.0\r\noffsetH4\r\n"));
            });
        }

        [Fact]
        public void RapidsFeedsCirclesDrillingAnd4thAxisMakeTheirBlocks()
        {
            Run((form, dir) =>
            {
                Set(form, "XraptextBox", "3"); Press(form, "button55");
                Set(form, "XfeedtextBox2", "1"); Set(form, "YfeedtextBox2", "2"); Set(form, "feedtextBox2", "10"); Press(form, "button61");
                Set(form, "ZraptextBox14", "1"); Press(form, "button12");
                Check(form, "G02radioButton"); Check(form, "outsidecircleradioButton"); Press(form, "button3");
                Check(form, "G81radioButton2"); Press(form, "button1");
                Check(form, "G81radioButton"); Check(form, "singleradioButton"); Press(form, "button8");
                // A row of 3 holes along X, with the Y amount left empty.
                Check(form, "xrowradioButton"); Set(form, "holestextBox", "3"); Set(form, "yamounttextBox", ""); Press(form, "button8");
                Check(form, "rapidradioButton11"); Check(form, "aradioButton1"); Set(form, "angletextBox2", "30"); Press(form, "button44");
                Press(form, "button32"); Press(form, "button16"); Press(form, "button18");
                string code = Make(form, Script(form));
                // Feed values gain a decimal point: the 10 typed becomes F10.0.
                Assert.StartsWith("N10 G00 X3.0\nN11 G01 X1.0 Y2.0 F10.0\nN12 G00 Z1.0\nN13 G01 ", code);
                Assert.Matches(@"N14 G02 X\S+ Y\S+ +I\S+ +J\S+ F0.01\n", code);
                // The bolt circle's cycle block follows its first hole with G98, the feed, depth
                // Z-1.0 and height R1.0, and the second hole comes after it.
                Assert.Contains("N15 X7.0  Y2.0\nN16 G81 G98 F0.01 Z-1.0 R1.0\nN17 X5.2426  Y6.2426\n", code);
                Assert.Contains("G80\nN25 G00 X2.0 Y1.0\nN26 G81 G98 Z-1.0 R1.0 F0.01\nN27 G80\n", code);
                // Single holes and rows each close with G80; the row of 3 gives X2.0, X3.5 and
                // X5.0, a pitch of 1.5.
                Assert.Contains("N28 G00 X2.0 Y1.0\nN29 G81 G98 Z-1.0 R1.0 F0.01\nN30 X3.5\nN31 X5.0\nN32 G80\n", code);
                // After the 30 degree A rapid come M08 and the returns home, Z then Y then X,
                // followed by G90 and M30.
                Assert.EndsWith("N33 G00 A30\nN34 M08\nN35 G00 G28 G91 Z0.0\nN36 G00 G28 G91 Y0.0\nN37 G00 G28 G91 X0.0\nN38 G00 G90 \nN39 M30\n", code);
                // "Send Code" writes the bolt circle as Make Program reads it.
                Set(form, "textBox6", "");
                Press(form, "button6");
                // Send Code writes the same bolt circle again, and it makes the same blocks
                // renumbered from N10.
                Assert.StartsWith("N10 X7.0  Y2.0\nN11 G81 G98 F0.01 Z-1.0 R1.0\nN12 X5.2426  Y6.2426\n", Make(form, Script(form)));
                // The Spindle tab's Send writes the spindle start as Make Program reads it.
                Set(form, "textBox6", "");
                Press(form, "Spindlesendbutton");
                // With nothing typed on the Spindle tab, its Send gives M03 at S400.
                Assert.Equal("N10 M03 S400\n", Make(form, Script(form)));
                // So do the Custom tab's Send 1 and Send All.
                Set(form, "textBox6", ""); Set(form, "custom1textBox", "G91 G28 Z0"); Set(form, "custom3textBox", "M01");
                Press(form, "button78"); Press(form, "button90");
                // Send 1 writes custom box 1 and Send All writes the boxes in order, so G91 G28 Z0
                // appears twice and M01 after it, while custom box 2 gives no block.
                Assert.Equal("N10 G91 G28 Z0\nN11 G91 G28 Z0\nN12 M01\n", Make(form, Script(form)));
            });
        }

        [Fact]
        public void EngraveLinesGoThroughTheFont()
        {
            Run((form, dir) =>
            {
                Set(form, "textxtextBox", "1"); Set(form, "textytextBox", "2"); Set(form, "zfeedtextBox", "-0.01"); Set(form, "textfeedratetextBox", "5");
                Set(form, "textzrapidtextBox", ".1"); Set(form, "rotatetextBox", "0"); Set(form, "texttextBox", "AB"); Check(form, "size5radioButton");
                Press(form, "textsendbutton");
                // Each value shows after its letter: X1.0 and Y2.0 from the position boxes, R0.0
                // the rotation, F5.0 the feed, S.5 from the size button, z0.1 the rapid height and
                // Z-0.01 the depth; the text and end lines follow.
                Assert.Equal("engraveX1.0Y2.0R0.0F5.0S.5z0.1Z-0.01\r\natexAB\r\nendt\r\n", Script(form));
                string code = Make(form, Script(form));
                // The engraving begins with a blank line and the '(ENGRAVE AB)' comment before its
                // first numbered rapid.
                Assert.StartsWith("\n(ENGRAVE AB)\nN10 G00 X", code);
                Assert.Matches(@"\nN11 G01 Z-0\.01 F5", code);
            });
        }

        [Fact]
        public void MakeProgramNumbersTheScriptKeepingLettersAndResetsModesOnBlankLines()
        {
            Run((form, dir) =>
            {
                Set(form, "incrementtextBox", "5");
                string code = Make(form, "rapid***^X1.0\r\nfeed X2.0 Y3.0 F4.0\r\n\r\nendcode\r\n");
                // With increment 5 the blocks go N10, N15, N20; the feed line keeps its own
                // letters, and the blank line makes no block.
                Assert.Equal("N10 G00 X1.0\nN15 G01 X2.0 Y3.0 F4.0\nN20 M30\n", code);
                // Return typed into the script box puts "\n" alone under Mono; such lines make the same blocks.
                Assert.Equal("N10 G00 X1.0 Y2.0\nN15 G01 X3.0 Y2.0 F12.0\nN20 M30\n", Make(form, "rapid X1.0***^Y2.0\nfeed X3.0 Y2.0 F12.0\nendcode\n"));
                // A last line without a Return is made too.
                Assert.Equal("N10 G00 X1.0\nN15 M30\n", Make(form, "rapid***^X1.0\nendcode"));
                // Closing with Yes and a cancelled save dialog keeps the window and its program.
                Ui.Modal(form.Close, Ui.Press("Yes"));
                Assert.True(form.Visible);
            });
        }

        [Fact]
        public void SessionsAndToolListsAreSavedAndLoaded()
        {
            Run((form, dir) =>
            {
                string cms = Path.Combine(dir, "job.cms"), msf = Path.Combine(dir, "tools.msf");
                Set(form, "textBox6", "rapid***^X1.0\r\n");
                Ui.Modal(() => Menu(form, "saveAsToolStripMenuItem"), Ui.FileName(cms));
                // Save As writes the script box to the .cms file exactly as typed.
                Assert.Equal("rapid***^X1.0\r\n", File.ReadAllText(cms));
                Menu(form, "newToolStripMenuItem");
                // New empties the script box.
                Assert.Equal("", Script(form));
                Ui.Modal(() => Press(form, "button15"), Ui.FileName(cms));
                // button15 opens the .cms file back into the script box.
                Assert.Equal("rapid***^X1.0\r\n", Script(form));
                Set(form, "textBox6", "endcode\r\n");
                // button13 saves to the file just opened without a dialog, overwriting job.cms.
                Assert.Empty(Ui.Modal(() => Press(form, "button13")));
                Assert.Equal("endcode\r\n", File.ReadAllText(cms));
                Set(form, "customertextBox", "ACME"); Set(form, "td1textBox", ".5"); Set(form, "td2textBox", ".5"); Set(form, "td3textBox", ".5");
                Ui.Modal(() => Press(form, "savesessionbutton"), Ui.FileName(msf));
                Set(form, "customertextBox", ""); Set(form, "td1textBox", ""); Set(form, "td2textBox", ""); Set(form, "td3textBox", "");
                Ui.Modal(() => Press(form, "loadsessionbutton"), Ui.FileName(msf));
                Assert.Equal("ACME", Ui.Find<TextBox>(form, "customertextBox").Text);
                // Each of the three td boxes comes back from the .msf file with the value saved.
                Assert.Equal(".5 .5 .5", string.Join(" ", new[] { "td1textBox", "td2textBox", "td3textBox" }.Select(b => Ui.Find<TextBox>(form, b).Text)));
                // The setup sheet goes into an empty tape first, and after a program past a line break and form feed.
                RichTextBox tape = Field<RichTextBox>(form, "richTextBox1");
                tape.Text = "";
                Press(form, "setupsendbutton");
                Assert.StartsWith("Customer - ACME", tape.Text);
                tape.Text = "G00 X1.0";
                Press(form, "setupsendbutton");
                Assert.StartsWith("G00 X1.0\n\fCustomer - ACME", tape.Text.Replace("\r", ""));
            });
        }

        [Fact]
        public void TapeFilesAreSavedOpenedCopiedAndSavedOnClose()
        {
            Run((form, dir) =>
            {
                string tape = Path.Combine(dir, "part.t");
                RichTextBox program = Field<RichTextBox>(form, "richTextBox1");
                program.Text = "N10 G00 X1.0\nN11 M30";
                // Save As Tape writes the program to part.t, which the save on close below writes
                // to again.
                Ui.Modal(() => Menu(form, "saeAsTapeFileToolStripMenuItem"), Ui.FileName(tape));
                program.Text = "";
                Ui.Modal(() => Menu(form, "openTapeFileToolStripMenuItem"), Ui.FileName(tape));
                Assert.Equal("N10 G00 X1.0\nN11 M30", program.Text.Replace("\r\n", "\n"));
                string saved = File.ReadAllText(tape);
                Ui.Modal(() => Menu(form, "changeExtensionToTextToolStripMenuItem"), Ui.FileName(tape));
                // This item copies the tape file to the same name with a .text extension and
                // leaves part.t in place.
                Assert.Equal(saved, File.ReadAllText(Path.Combine(dir, "part.text")));
                Assert.Equal(saved, File.ReadAllText(tape));
                program.Text = "N1";
                // Copying a file or saving the machine settings leaves the program's edit to be saved.
                Ui.Modal(() => Menu(form, "changeExtensionToTextToolStripMenuItem"), Ui.FileName(tape));
                Ui.Modal(() => Press(form, "button7"), Ui.FileName(Path.Combine(dir, "mill1.psr")));
                // A save on close that fails keeps the window open.
                File.Delete(tape); Directory.CreateDirectory(tape);
                // Answering Yes tries the save; the failure is reported and the close does not go
                // ahead.
                Assert.Contains("Failed to Save file", string.Join("|", Ui.Modal(() => form.Close(), Ui.Press("Yes"))));
                Assert.True(form.Visible);
                Directory.Delete(tape);
                Ui.Modal(() => form.Close(), Ui.Press("Yes"));
                // With the folder gone the same close saves the edited 'N1' to part.t, the file
                // chosen in the earlier Save As.
                Assert.Equal("N1", File.ReadAllText(tape));
            });
        }

        [Fact]
        public void PrintingAndEditingTheProgram()
        {
            Run((form, dir) =>
            {
                RichTextBox program = Field<RichTextBox>(form, "richTextBox1");
                program.Text = "N1 G00 X1.0\nN2 G01 Y2.0";
                int pages = 0;
                // Counting PrintPage events tells how many pages the preview drew.
                Field<System.Drawing.Printing.PrintDocument>(form, "printDocument1").PrintPage += (s, e) => pages++;
                // The preview raises a single dialog for the two short lines.
                Assert.Single(Ui.Modal(() => Menu(form, "printPreviewToolStripMenuItem"), Ui.Until(() => pages > 0)));
                // Lines are spaced by the font's height: at twice the size, 60 lines take two pages.
                program.Text = string.Concat(Enumerable.Repeat("G04\n", 60)); pages = 0;
                program.Font = new System.Drawing.Font(program.Font.FontFamily, program.Font.Size * 2);
                Ui.Modal(() => Menu(form, "printPreviewToolStripMenuItem"), Ui.Until(() => pages > 1));
                Assert.Equal(2, pages);
                program.Text = "N1 G00 X1.0\nN2 G01 Y2.0";
                // Page setup and print each show exactly one dialog here.
                Assert.Single(Ui.Modal(() => Menu(form, "printSetupToolStripMenuItem")));
                Assert.Single(Ui.Modal(() => Menu(form, "printToolStripMenuItem")));
                // A start that is no number is reported and changes nothing.
                Set(form, "NtextBox", "");
                // Offsets 0 to 11 cover 'N1 G00 X1.0', the first line only.
                program.Select(0, 11);
                Assert.Contains("incorrest format", Assert.Single(Ui.Modal(() => Menu(form, "renumberSelectedToolStripMenuItem"))));
                Assert.Equal("N1 G00 X1.0\nN2 G01 Y2.0", program.Text.Replace("\r\n", "\n"));
                Set(form, "NtextBox", "100");
                program.Select(0, 11);
                Menu(form, "renumberSelectedToolStripMenuItem");
                // Only the selected line takes the N box's 100; N2 lies outside the selection and
                // keeps its number.
                Assert.Equal("N100 G00 X1.0\nN2 G01 Y2.0", program.Text.Replace("\r\n", "\n"));
                Press(form, "spacesbutton");
                // spacesbutton strips every space from the program.
                Assert.Equal("N100G00X1.0\nN2G01Y2.0", program.Text.Replace("\r\n", "\n"));
                program.Select(program.TextLength, 0);
                // Typing through SelectedText makes an edit that undo removes and redo puts back.
                program.SelectedText = " M30";
                Menu(form, "undoToolStripMenuItem");
                Assert.EndsWith("Y2.0", program.Text);
                Menu(form, "redoToolStripMenuItem");
                Assert.EndsWith("Y2.0 M30", program.Text);
                // The context menu's copy: lines N10 to N13 from N100 by 5; only they change, each keeping its line end, and a tool line stays.
                program.Text = "N9 G90\r\nN10 G00 X1.0\r\nT2\r\nN11 G01 Y2.0 F5.0\r\nN12 X3.0\r\nN13 Y4.0\r\nN14 M30\r\n";
                // Offset 8 is just past 'N9 G90\r\n', and the length stops before 'N14', so N10 to
                // N13 and the T2 line are selected.
                program.Select(8, program.Text.IndexOf("N14") - 8);
                Set(form, "NtextBox", "100"); Set(form, "incrementtextBox", "5");
                Menu(form, "renumberSelectedToolStripMenuItem1");
                // Numbered lines take 100, 105, 110 and 115 in order; the T2 line has no N word
                // and is passed over without using a number.
                Assert.Equal("N9 G90\r\nN100 G00 X1.0\r\nT2\r\nN105 G01 Y2.0 F5.0\r\nN110 X3.0\r\nN115 Y4.0\r\nN14 M30\r\n", program.Text);
                // button45 and button48 each show one dialog, answered with OK, and afterwards
                // tabPage1's background is black.
                Assert.Single(Ui.Modal(() => Press(form, "button45"), Ui.Press("OK")));
                Assert.Single(Ui.Modal(() => Press(form, "button48"), Ui.Press("OK")));
                Assert.Equal(System.Drawing.Color.Black, Field<TabPage>(form, "tabPage1").BackColor);
            });
        }

        [Fact]
        public void RunToolPathDrawsTheProgram()
        {
            Run((form, dir) =>
            {
                Field<RichTextBox>(form, "richTextBox1").Text = "N10 G00 X1.0 Y1.0\nN11 G01 X3.0 Y2.0 F5.0\n";
                // The button and the menu item must each open the same viewer.
                foreach (Action open in new Action[] { () => Press(form, "button51"), () => Menu(form, "runToolPathToolStripMenuItem") })
                {
                    string seen = "";
                    // The viewer is a Form1; its prograM field holds the program text, and its
                    // controls' text holds the extents line.
                    Ui.Modal(open, f => { seen = f is Form1 ? ((Form1)f).prograM + Ui.AllText(f) : ""; return false; });
                    Assert.Contains("N11 G01 X3.0 Y2.0 F5.0", seen);
                    // The extents start at 0.0 though the program's smallest X and Y are 1.0.
                    Assert.Contains("X 0.0 to 3.0   Y 0.0 to 2.0", seen);
                }
            });
        }

        [Fact]
        public void SendProgramOpensTheTerminal()
        {
            Run((form, dir) =>
            {
                foreach (Action open in new Action[] { () => Press(form, "button50"), () => Menu(form, "sendProgramToolStripMenuItem") })
                {
                    bool terminal = false;
                    // Each way of sending must open a StartPage window.
                    Ui.Modal(open, f => { terminal = f is StartPage; return false; });
                    Assert.True(terminal);
                }
            });
        }

        [Fact]
        public void HelpAboutOnlineHelpCodesAndCalculatorWindowsOpen()
        {
            Run((form, dir) =>
            {
                var opened = new System.Collections.Generic.List<string>();
                Func<Form, bool> note = f => { opened.Add(f.GetType().Name); return false; };
                foreach (string item in new[] { "contentsToolStripMenuItem", "aboutToolStripMenuItem", "onlineHelpToolStripMenuItem", "millMCodesAndGCodesToolStripMenuItem", "calculatorToolStripMenuItem" })
                    Ui.Modal(() => Menu(form, item), note);
                Ui.Modal(() => Press(form, "button43"), note);
                // button43 opens the same Help window as Contents, so Help appears twice in the
                // list.
                Assert.Equal(new[] { "Help", "AboutMillcodeshooter", "onlinehelp", "MillMandGcodes", "calculator", "Help" }, opened);
            });
        }

        [Fact]
        public void MillpathPrintsTheToolPathOffsetByTheToolRadius()
        {
            string drawing = Path.GetTempFileName();
            string diamond = Path.GetTempFileName();
            // Going by the paths below, the drawing is a 2 by 2 outline whose top side is a half
            // circle of radius 1 centred at X1 Y2.
            File.WriteAllText(drawing, "L X0 @0 Y0 ~2\nC X1 Y2 A180 S180 R1\nL X2 @2 Y2 ~0\nL X2 @0 Y0 ~0\n");
            // Its sides head up-right, down-right, down-left and up-left.
            File.WriteAllText(diamond, "L X0 @1 Y0 ~1\nL X1 @2 Y1 ~0\nL X2 @1 Y0 ~-1\nL X1 @0 Y-1 ~0\n");
            TextWriter old = Console.Out;
            var outside = new StringWriter();
            var inside = new StringWriter();
            var slanted = new StringWriter();
            // Main is static and non-public, so it is called by reflection with a string array as
            // its single argument; Console output goes to a StringWriter for each run and is
            // restored in the finally.
            MethodInfo main = typeof(Program).GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic);
            try
            {
                Console.SetOut(outside);
                // Every line printed carries F10 from the 10, and each side moves 0.25, half of
                // the .5.
                main.Invoke(null, new object[] { new[] { "millpath", drawing, "10", ".5", ".1", "up", "smaller" } });
                Console.SetOut(inside);
                main.Invoke(null, new object[] { new[] { "millpath", drawing, "10", ".5", ".1", "up", "bigger" } });
                Console.SetOut(slanted);
                main.Invoke(null, new object[] { new[] { "millpath", diamond, "10", ".5", ".1", "up", "bigger" } });
            }
            finally { Console.SetOut(old); }
            // Outside, the sides at X0 and X2 move to -0.25 and 2.25 and the half circle grows to
            // radius 1.25, hence I1.25; the first line goes to X-0.35 Y-0.35 before the path
            // starts.
            Assert.Equal("feed X-0.35 Y-0.35 F10\r\nfeed X-0.25 Y0.0 F10\r\nfeed X-0.25 Y2.0 F10\r\ncircleG02 X2.25 Y2.0 I1.25 J0.0 F10\r\n"
                + "feed X2.25 Y-0.25 F10\r\nfeed X-0.25 Y-0.25 F10\r\n", outside.ToString());
            // With 'bigger' the path runs inside: the sides move to 0.25 and 1.75 and the arc
            // radius shrinks to 0.75.
            Assert.Equal("feed X0.35 Y-0.35 F10\r\nfeed X0.25 Y0.0 F10\r\nfeed X0.25 Y2.0 F10\r\ncircleG02 X1.75 Y2.0 I0.75 J0.0 F10\r\n"
                + "feed X1.75 Y0.25 F10\r\nfeed X0.25 Y0.25 F10\r\n", inside.ToString());
            // On 45 degree sides an inward offset of 0.25 moves each corner 0.25·√2 ≈ 0.3536 along
            // its axis, so the top corner at Y1 becomes Y0.6464 and the right one at X2 becomes
            // X1.6464.
            Assert.EndsWith("feed X1.0 Y0.6464 F10\r\nfeed X1.6464 Y0.0 F10\r\nfeed X1.0 Y-0.6464 F10\r\nfeed X0.3536 Y0.0 F10\r\n", slanted.ToString());
        }
    }
}
