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
        readonly string dir = Path.Combine(Path.GetTempPath(), "lathe" + Guid.NewGuid().ToString("N"));
        readonly string before = Environment.CurrentDirectory;
        Form form;

        public DimensionFormTests()
        {
            // The window lists the *.lsr processor files of the working folder.
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, "fanuc.lsr"), "baudrate9600\nparityNone\nstopbits1\ndatabits8\nflow controlNone\nworkshiftG54\nEndcodeM30\nXHomepositionG28 U0\noneortwo2\nZHomepositionG28 W0\nEorFF\nIorRR\npercentNo\n");
            Environment.CurrentDirectory = dir;
            form = Ui.Start("lathe");
        }

        public void Dispose()
        {
            form.Dispose();
            Environment.CurrentDirectory = before;
            Directory.Delete(dir, true);
        }

        T Box<T>(string name) where T : Control { return Ui.Find<T>(form, name); }
        string Text(string name) { return Ui.Find<Control>(form, name).Text; }
        void Set(string name, string text) { Ui.Find<Control>(form, name).Text = text; }
        // A button on a tab page that is not shown does not click: its tabs are brought forward first.
        System.Collections.Generic.List<string> Click(string name, Func<Form, bool> answer = null)
        {
            for (Control c = Ui.Find<Control>(form, name); c != null; c = c.Parent)
            {
                if (c is TabPage) ((TabControl)c.Parent).SelectedTab = (TabPage)c;
            }
            return Ui.Modal(() => Ui.Click(form, name), answer);
        }

        void Processor()
        {
            Box<ComboBox>("comboBox1").SelectedItem = "fanuc.lsr";
            var m = Click("button116"); Assert.True(m.Count == 0, string.Join("|", m));
        }

        string MakeCode()
        {
            Click("anglemakebutton");
            return Text("textBox9");
        }

        [Fact]
        public void SetsUpTheProcessorFromTheListAndSavesAndOpensIt()
        {
            Processor();
            Assert.Equal("G28 U0", Text("homepositiontextBox"));
            Assert.Equal("M30", Text("endcodetextBox"));
            Set("homepositiontextBox", "G28 U1");
            string saved = Path.Combine(dir, "new.lsr");
            Click("button114", Ui.FileName(saved));
            Assert.Contains("XHomepositionG28 U1\n", File.ReadAllText(saved));
            Assert.Contains("new.lsr", Box<ComboBox>("comboBox1").Items.Cast<object>());
            Set("homepositiontextBox", "");
            Click("button113", Ui.FileName(saved));
            Assert.Equal("G28 U1", Text("homepositiontextBox"));
        }

        [Fact]
        public void StartsTheProgramAndNumbersTheHomeBlocks()
        {
            Processor();
            Set("starttextBox", "1234");
            Set("startcommenttextBox", "SHAFT");
            var m4 = Click("button4"); Assert.True(m4.Count == 0, string.Join("|", m4));
            Assert.Contains("1234", Text("programlabel"));
            Box<RadioButton>("radioButton18").Checked = true;
            Set("NtextBox", "10");
            Set("incrementtextBox", "10");
            Click("button16");
            Click("zhome");
            string code = MakeCode();
            Assert.Contains(":O1234", code);
            Assert.Contains("(SHAFT)", code);
            Assert.Contains("N10 G28 U0 G28 W0", code);
            var numbers = Regex.Matches(code, @"N(\d+)").Cast<Match>().Select(m => m.Value).ToList();
            Assert.Equal(numbers.Distinct().Count(), numbers.Count);
        }
    }
}
