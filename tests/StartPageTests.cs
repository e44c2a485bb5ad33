/*
 * Checks terminal-page jobs that need no serial line. button2 spaces the program text out with
 * blank lines, and button3 removes them again. button1 reads the .psr file chosen in
 * filenamecomboBox into a summary in textBox1, or shows a message when no file is chosen or the
 * file has too few fields. The .psr list is filled from the working directory when the page
 * starts.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace CNCCodeShooter3_751.Tests
{
    public class StartPageTests
    {
        [Fact]
        public void AddLineSpacingThenRemoveBlankLines()
        {
            using (Form page = Ui.Start("terminal"))
            {
                TextBox box = Ui.Find<TextBox>(page, "porttextBox");
                box.Text = "%\r\nO1001\r\nN10 G00 X1.\r\nN20 M30";
                Ui.Click(page, "button2");
                // The "%" line gets no blank after it, while O1001 and N10 each get one; button3
                // then gives back the original text exactly.
                Assert.Equal("%\r\nO1001\r\n\r\nN10 G00 X1.\r\n\r\nN20 M30", box.Text);
                Ui.Click(page, "button3");
                Assert.Equal("%\r\nO1001\r\nN10 G00 X1.\r\nN20 M30", box.Text);
            }
        }
    
        [Fact]
        public void UseProcessorReadsTheChosenPsrFile()
        {
            string dir = Path.Combine(Path.GetTempPath(), "psr" + Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            // Pipe-separated fields: the first is skipped, and the rest appear in textBox1 joined
            // with " /".
            File.WriteAllText(Path.Combine(dir, "fanuc.psr"), "x|9600|EVEN|7|1|None");
            string old = Directory.GetCurrentDirectory();
            // The .psr list is read when the page starts, so the directory must change before
            // Ui.Start.
            Directory.SetCurrentDirectory(dir);
            try
            {
                using (Form page = Ui.Start("terminal"))
                {
                    ComboBox files = Ui.Find<ComboBox>(page, "filenamecomboBox");
                    Assert.Equal("fanuc.psr", files.Items[0]);
                    files.SelectedIndex = 0;
                    // An empty list means no message box opened while a valid file was read.
                    Assert.Empty(Ui.Modal(() => Ui.Click(page, "button1")));
                    Assert.Equal("9600 /EVEN /7 /1 /None", Ui.Find<TextBox>(page, "textBox1").Text);
                    // 19200, offered in the baud list, is read too.
                    File.WriteAllText(Path.Combine(dir, "fast.psr"), "x|19200|EVEN|7|1|None");
                    // Items.Add returns the new item's index, so a file created after startup can
                    // be selected directly.
                    files.SelectedIndex = files.Items.Add("fast.psr");
                    Assert.Empty(Ui.Modal(() => Ui.Click(page, "button1")));
                    Assert.Equal("19200 /EVEN /7 /1 /None", Ui.Find<TextBox>(page, "textBox1").Text);
                    // A file with fewer than six fields is reported, and the page goes on.
                    File.WriteAllText(Path.Combine(dir, "short.psr"), "x|9600|EVEN");
                    files.SelectedIndex = files.Items.Add("short.psr");
                    // Exactly one box opens, and it carries the failure text.
                    Assert.Contains("Failed to open file", Assert.Single(Ui.Modal(() => Ui.Click(page, "button1"))));
                }
            }
            finally { Directory.SetCurrentDirectory(old); }
        }

        [Fact]
        public void UseProcessorWithoutAChoiceAsksForAFile()
        {
            using (Form page = Ui.Start("terminal"))
            {
                // Nothing is selected in filenamecomboBox, so button1 asks for a file instead of
                // reading one.
                var shown = Ui.Modal(() => Ui.Click(page, "button1"));
                Assert.Contains(shown, t => t.Contains("You must choose a File"));
            }
        }
    }
}
