/*
 * Drives the lathe window through its controls in xUnit tests: each test starts the window, loads
 * a processor file from a temporary working folder where needed, types values into boxes, clicks
 * buttons on their tab pages, and checks the script or program text that results.
 * StartWithProcessor switches the working folder only while the window starts and loads the file,
 * then restores it. Make clicks Make Program and reads the program box, so the blocks it returns
 * come from whatever script lines the earlier clicks wrote. The print test reaches private fields
 * through reflection.
 */
using System;
using System.Drawing.Printing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace CNCCodeShooter3_751.Tests
{
    public class LatheprocesserTests
    {
        // Starts the window in a temp working folder holding one processor file, and loads it with button46.
        static Form StartWithProcessor()
        {
            // A fresh random folder keeps the window's file list down to the two files written
            // here, so both names can be picked from the combo box.
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            // Its codes are the ones the first test finds loaded: G54 as the work shift, G28 U0 W0
            // as the home code and M30 as the end code.
            File.WriteAllText(Path.Combine(dir, "t.lsr"), "Lathe\r\nFanuc\r\n|G54|G28 U0 W0|G43|G98|M30|W|\r\n");
            // A machine file of the lathe window's Set Up tab (key+value lines) is listed too.
            File.WriteAllText(Path.Combine(dir, "set.lsr"), "baudrate9600\nparityNone\nstopbits1\ndatabits8\nworkshiftG54\n");
            // The working folder is switched before the window starts because the file list and
            // the load both read from it; the finally puts it back even if a step throws, so later
            // tests do not run in the temp folder.
            string old = Environment.CurrentDirectory;
            Environment.CurrentDirectory = dir;
            try
            {
                Form form = Ui.Start("latheprocesser");
                Ui.Find<ComboBox>(form, "filenamecomboBox").SelectedItem = "t.lsr";
                // Every test that starts this way sees these codes in its output, such as the M30
                // that ends the header test's program.
                Click(form, "button46");
                return form;
            }
            finally { Environment.CurrentDirectory = old; }
        }

        static void Set(Form form, string name, string text)
        {
            Ui.Find<Control>(form, name).Text = text;
        }

        // Brings the button's tab pages to the front, as the user does, and clicks it.
        static void Click(Form form, string name)
        {
            // Walks from the button up through its parents and selects each tab page it passes, so
            // nested tab controls all bring the button to the front before the click.
            for (Control c = Ui.Find<Button>(form, name); c != null; c = c.Parent)
                if (c is TabPage) ((TabControl)c.Parent).SelectedTab = (TabPage)c;
            Ui.Click(form, name);
        }

        static string Make(Form form)
        {
            Click(form, "makeprogrambutton");
            // The text comes back with CRLF line ends, which the assertions spell out in full.
            return Ui.Find<TextBox>(form, "richTextBox1").Text;
        }

        [Fact]
        public void LoadsTheProcessorChosenFromTheWorkingFolder()
        {
            Form form = StartWithProcessor();
            // The loaded codes show one per line as key=value pairs; a Contains check on each
            // keeps the test independent of their order.
            string codes = Ui.Find<TextBox>(form, "codetextBox").Text;
            Assert.Contains("Workshift=G54", codes);
            Assert.Contains("Endcode=M30", codes);
            Assert.Contains("Homecode=G28 U0 W0", codes);
            // A file not in that layout says so, and the window goes on with the codes it had.
            Ui.Find<ComboBox>(form, "filenamecomboBox").SelectedItem = "set.lsr";
            // Exactly one message is expected, and it must report the failed open.
            Assert.Contains("Failed to open file:", Assert.Single(Ui.Modal(() => Click(form, "button46"))));
            Assert.Equal(codes, Ui.Find<TextBox>(form, "codetextBox").Text);
            form.Close();
        }

        [Fact]
        public void WritesHeaderToolChangeCommentsCodesAndEnd()
        {
            Form form = StartWithProcessor();
            Set(form, "programnumbertextBox", "1234");
            Set(form, "startdescritiontextBox", "(PART A)");
            // button19 writes the header; Make later puts it as ':1234', then '1234', then '(PART
            // A)' ahead of the first numbered block.
            Click(form, "button19");
            Set(form, "toolnumbertextBox", "2");
            Set(form, "TooldesciptiontextBox", "(T2 OD)");
            Set(form, "startspindletextBox", "1200");
            Click(form, "button14");
            Set(form, "comment1textBox", "(C1)");
            Click(form, "comment1button");
            Click(form, "button32");
            Click(form, "button34");
            Ui.Find<RadioButton>(form, "stopradioButton").Checked = true;
            Click(form, "button18");
            // Blocks count up by one from N10 here; the comment '(C1)' gets no number, so N13
            // follows N12 directly.
            string g = Make(form);
            Assert.StartsWith(":1234\r\n1234\r\n(PART A)\r\n(T2 OD)", g);
            Assert.Contains("N10 2\r\nN11 M03 S1200\r\nN12 T2 \r\n(C1)\r\nN13 M08\r\nN14 G40\r\nN15 M00\r\nN16 M30\r\n", g);
            form.Close();
        }

        [Fact]
        public void WritesMovesArcsPeckDrillTaperMobAndHome()
        {
            Form form = StartWithProcessor();
            // YraptextBox supplies the Z of the lathe rapid, and the block is written as G00
            // X2.0Z0.1 with no space before Z.
            Set(form, "XraptextBox", "2");
            Set(form, "YraptextBox", "0.1");
            Click(form, "rapmakebutton");
            Click(form, "button104");
            Click(form, "button57");
            Set(form, "XfeedtextBox", "1.5");
            Set(form, "feedtextBox", ".01");
            Click(form, "button105");
            // A quarter arc from (1, 0) to (0, 1) about the origin, counter-clockwise, outside it by the nose radius.
            Set(form, "XStartBox", "1"); Set(form, "ZStartBox", "0");
            Set(form, "XFinishBox", "0"); Set(form, "ZFinishBox", "1");
            Set(form, "RadiusOfCircleBox", "1"); Set(form, "radiustoolnoseradiustextBox", "0.1");
            Set(form, "FeedRateCircletextBox", ".01");
            Ui.Find<RadioButton>(form, "G03radioButton").Checked = true;
            // Offset 0.1 outside a radius 1 arc, the start moves from X1 to X1.1 and the end from
            // Z1 to Z1.1, and the centre lies at I-1.1 K0.0 from the start, as blocks N14 and N15
            // assert.
            Click(form, "CircleSendbutton");
            Set(form, "g74diametertextBox", "(DRILL .5)");
            Set(form, "Zdrilldepth", "-2"); Set(form, "pecktextBox2", ".25"); Set(form, "drillfeedrate", ".005");
            // The drill comment is written unnumbered, then a G00 to X0.0 Z0.0 and one G74 block
            // with depth Z-2.0, peck Q0.25 and feed F0.005.
            Click(form, "button8");
            Set(form, "facediametertextBox", "2"); Set(form, "anglestartztextBox", "0"); Set(form, "angleendxtextBox", "2.5");
            Set(form, "anglelengthtextBox", "1"); Set(form, "angleangletextBox", "14"); Set(form, "anglefeedtextBox", ".01");
            Set(form, "angletoolradiustextBox", ".03");
            // The taper's blocks reach X2.5 at Z-1.0, the end diameter and the negative length;
            // the 14 degree angle and .03 tool radius typed here do not appear in the asserted
            // blocks.
            Click(form, "anglesendbutton");
            Set(form, "mobangletextBox", "30"); Set(form, "mobballtextBox", ".25"); Set(form, "mobparttextBox", "2");
            Ui.Modal(() => Click(form, "mobsolvebutton"));
            // Solving fills textBox1 with a comment line, which the send below copies into the
            // program without a block number.
            Assert.Equal("(MOB dimension=2.683)", Ui.Find<TextBox>(form, "textBox1").Text);
            Click(form, "mobsendbutton");
            // button16 writes the return home, X first and then Z, each as G00 G28 G91 with a zero
            // move.
            Click(form, "button16");
            string g = Make(form);
            Assert.Contains("N10 G00 X2.0Z0.1\r\nN11 G00 X0.0\r\nN12 G00 X14.0\r\nN13 G01 X1.5 F0.01\r\n", g);
            Assert.Contains("N14 G01 X1.1 Z0.0 F0.01\r\nN15 G03 X0.0 Z1.1  I-1.1  K0.0 F0.01\r\n", g);
            Assert.Contains("(DRILL .5)\r\nN16 G00 X0.0 Z0.0\r\nN17 G74 G98 Z-2.0 R0.0 Q0.25 F0.005\r\nN18 G00 X2.0Z0.0\r\nN19 G01 X2.5Z-1.0 F0.01\r\n", g);
            Assert.Contains("(MOB dimension=2.683)\r\nN20 G00 G28 G91 X0.0\r\nN21 G00 G28 G91 Z0.0\r\n", g);
            form.Close();
        }

        [Fact]
        public void MakesNumberedGCodeFromTheScriptWithEngraving()
        {
            Form form = StartWithProcessor();
            // Numbering starts at 100 and steps by 5, so the first blocks are N100, N105 and N110.
            Set(form, "NtextBox", "100"); Set(form, "incrementtextBox", "5");
            Set(form, "textBox6", "rapid***^X1.0\r\n\r\nMorGcode M08\r\nengrave\r\natextHI\r\nsize0.5\r\nxstart1.0\r\nystart2.0\r\n"
                + "rotate0\r\nzrapid0.1\r\nzdepth-0.01\r\ntfeed 5.0\r\nendtext\r\n\r\nMorGcode M09\r\n");
            string g = Make(form);
            Assert.StartsWith("N100 G00 X1.0\r\nN105 M08\r\n\r\n(ENGRAVE HI)\r\nN110 G00 X", g);
            Assert.Matches(@"\nN\d+ G01 Z-0.01 F5.0\r\n", g);
            // After Make the N box holds the number the next block would take, so the last block
            // used is that value minus the increment of 5.
            int last = int.Parse(Ui.Find<TextBox>(form, "NtextBox").Text) - 5;
            // The engraving ends with a rapid up to the 0.1 height before the numbered M09 line.
            Assert.EndsWith("G00 Z0.1\r\nN" + last + " M09\r\n", g);
            // Return typed into the script box puts "\n" alone under Mono; such lines make the same blocks.
            Set(form, "NtextBox", "10"); Set(form, "textBox6", "rapid***^X1.0***^Z2.0\nfeed***^X3.0***^Z2.0 F0.01\nendcode\n");
            // No dialog may appear while making; the program text is captured through g inside the
            // lambda.
            Assert.Empty(Ui.Modal(() => g = Make(form)));
            Assert.Equal("N10 G00 X1.0Z2.0\r\nN15 G01 X3.0Z2.0 F0.01\r\nN20 M30\r\n", g);
            // A line holding a '~' but no Z is made as any other.
            Set(form, "NtextBox", "10"); Set(form, "textBox6", "rapid***^X1.0 ~\nendcode\n");
            Assert.Empty(Ui.Modal(() => g = Make(form)));
            Assert.Equal("N10 G00 X1.0\r\nN15 M30\r\n", g);
            // A last line without a Return is made too.
            Set(form, "NtextBox", "10"); Set(form, "textBox6", "rapid***^X1.0\nendcode");
            Assert.Empty(Ui.Modal(() => g = Make(form)));
            Assert.Equal("N10 G00 X1.0\r\nN15 M30\r\n", g);
            // An offset line without Z writes no Z, and a second circle with no new sweep line keeps the sweep (30 + 90 ends at 120 degrees).
            Set(form, "NtextBox", "10"); Set(form, "textBox6", "rapid***^Z2.0\r\noffset H1\r\ncirclecwccw\r\ncircleinout\r\ncirclexc0\r\ncircleyc0\r\n"
                + "circletd0.5\r\ncirclesa30\r\ncirclemd90\r\ncircleft0.01\r\ncirclepr1\r\ncircleex\r\ncirclexc1\r\ncircleex\r\n");
            Assert.Empty(Ui.Modal(() => g = Make(form)));
            // The offset line becomes G00 G43 H1 with a trailing space and no Z.
            Assert.StartsWith("N10 G00 Z2.0\r\nN15 G00 G43 H1 \r\n", g);
            Assert.EndsWith("N30 G01 X2.0825 Z0.625 F0.01\r\nN35 G03 X0.375 Z1.0825  I-1.0825  K-0.625 F0.01\r\n", g);
            form.Close();
        }

        [Fact]
        public void LoadsSavesAndSendsTheToolListAndSetupSheet()
        {
            // The session file gets a random name in the temp folder, and the save dialog is
            // answered with that path.
            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".msf");
            Form form = Ui.Start("latheprocesser");
            Set(form, "customertextBox", "ACME");
            Set(form, "tool1textBox", "1"); Set(form, "tdes1textBox", "OD TURN"); Set(form, "mdes1textBox", "ROUGH");
            Ui.Modal(() => Click(form, "savesessionbutton"), Ui.FileName(file));
            // The file starts with the customer and then the tape number, whose key is written
            // even though its box was left empty.
            Assert.StartsWith("Customer==ACME\nTape#=====\n", File.ReadAllText(file));
            Set(form, "customertextBox", ""); Set(form, "tdes1textBox", "");
            // The boxes were cleared just before loading, so the values checked afterwards can
            // only have come from the file.
            Ui.Modal(() => Click(form, "loadsessionbutton"), Ui.FileName(file));
            Assert.Equal("ACME", Ui.Find<TextBox>(form, "customertextBox").Text);
            // Sending tool 1 fills the tool change boxes: the number as typed, the description as
            // '(T1  OD TURN)' with two spaces, and the comment in parentheses.
            Click(form, "tool1sendbutton");
            Assert.Equal("1", Ui.Find<TextBox>(form, "toolnumbertextBox").Text);
            Assert.Equal("(T1  OD TURN)", Ui.Find<TextBox>(form, "TooldesciptiontextBox").Text);
            Assert.Equal("(ROUGH)", Ui.Find<TextBox>(form, "morecommentstextBox").Text);
            Click(form, "setupsendbutton");
            string sheet = Ui.Find<TextBox>(form, "richTextBox1").Text;
            Assert.StartsWith("Customer - ACME\r\n", sheet);
            // Each tool is one sheet line: number, description and comment joined by '|' and three
            // spaces.
            Assert.Contains("\r\n1|   OD TURN|   ROUGH\r\n", sheet);
            // A second sheet follows the first past a line break and form feed.
            Click(form, "setupsendbutton");
            Assert.StartsWith(sheet + "\r\n\fCustomer - ACME\r\n", Ui.Find<TextBox>(form, "richTextBox1").Text);
            form.Close();
        }

        // Mono prints and previews only through an installed printer (CUPS); where none is, each item reports that.
        [Fact]
        public void PrintsPreviewsAndSetsUpThePageFromTheFileMenu()
        {
            Form form = Ui.Start("latheprocesser");
            Ui.Find<TextBox>(form, "richTextBox1").Text = "N10 G00 X1.0\r\nN11 M30";
            // printDocument1 and linesp are private, so both are read by reflection; each
            // PrintPage adds the lines linesp holds at that moment, joined by '|'.
            var doc = (PrintDocument)form.GetType().GetField("printDocument1", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
            var printed = new System.Collections.Generic.List<string>();
            doc.PrintPage += (s, e) => printed.Add(string.Join("|", (string[])form.GetType().GetField("linesp", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form)));
            var file = (ToolStripMenuItem)form.MainMenuStrip.Items["fileMenu"];
            string setup = string.Join("\n", Ui.Modal(() => file.DropDownItems["printSetupToolStripMenuItem"].PerformClick()));
            // With no printer, the setup item's message is the only check and the test ends there.
            if (PrinterSettings.InstalledPrinters.Count == 0)
            {
                Assert.Contains("No printers are installed.", setup);
                form.Close();
                return;
            }
            Assert.Contains("Page Setup", setup);
            string preview = string.Join("\n", Ui.Modal(() => file.DropDownItems["printPreviewToolStripMenuItem"].PerformClick(), Ui.Until(() => printed.Count > 0)));
            Assert.Contains("Close", preview);
            string print = string.Join("\n", Ui.Modal(() => file.DropDownItems["printToolStripMenuItem"].PerformClick(), Ui.Press("OK")));
            Assert.Contains("Print range", print);
            // Preview and print each fire PrintPage once, and both pages hold the program's two
            // lines.
            Assert.Equal(new[] { "N10 G00 X1.0|N11 M30", "N10 G00 X1.0|N11 M30" }, printed);
            form.Close();
        }

        [Fact]
        public void MendedSlipsSecondRadiusPanelSpindleReverseAndBoltCircle()
        {
            Form form = StartWithProcessor();
            // The second radius panel reads its own direction and side, not the first panel's.
            Ui.Find<RadioButton>(form, "G03radioButton").Checked = true;
            Ui.Find<RadioButton>(form, "insideradiusradioButton2").Checked = true;
            foreach (string box in new[] { "XStartBox2", "ZStartBox2", "radiustoolnoseradiustextBox2", "RadiusOfCircleBox2", "FeedRateCircletextBox2" })
                Set(form, box, "1");
            Click(form, "radiussendbutton2");
            // Though G03 is checked on the first panel, the second panel writes cw, and its own
            // inside button makes 'in'.
            Assert.StartsWith("circlecwcw\r\ncircleinin\r\n", Ui.Find<TextBox>(form, "textBox6").Text);
            // A start angle of 0 with a sweep of 360 is written, a full circle.
            Assert.Contains("circlesa0.0\r\ncirclemd360.0\r\n", Ui.Find<TextBox>(form, "textBox6").Text);
            // The tool change can start the spindle in reverse.
            Ui.Find<RadioButton>(form, "spindlereverseradioButton").Checked = true;
            Set(form, "startspindletextBox", "800");
            Click(form, "button14");
            // Reverse gives M04 in place of M03, written into the script as a MorGcode line.
            Assert.Contains("\r\nMorGcode M04 S800\r\n", Ui.Find<TextBox>(form, "textBox6").Text);
            // A bolt circle of four holes: feed and rapid height on the cycle, every hole written, the counter moved past them.
            Set(form, "textBox6", "boltpn\r\nboltpngc G81\r\nboltpnhos4\r\nboltpnxc0\r\nboltpnyc0\r\nboltpnsa0\r\nboltpncd2\r\n"
                + "boltpnrz0.1\r\nboltpnFd0.01\r\nboltpndL-0.5\r\nboltpnxi\r\n\r\nMorGcode M09\r\n");
            string g = null;
            Assert.Empty(Ui.Modal(() => g = Make(form)));
            // Four holes on a circle of radius 1 about the origin, starting at 0 degrees, land at
            // (1, 0), (0, 1), (-1, 0) and then the fourth; the cycle block follows the first hole
            // and carries G98, the feed, depth Z-0.5 and height R0.1.
            Assert.StartsWith("N10 X1.0  Y0.0\r\nN11 G81 G98 F0.01 Z-0.5 R0.1 Q0\r\nN12 X0.0  Y1.0\r\nN13 X-1.0  Y0.0\r\nN14 X", g);
            // N10 to N14 hold the five hole and cycle blocks, so M09 takes N15.
            Assert.EndsWith("\r\nN15 M09\r\n", g);
            form.Close();
        }
    }
}
