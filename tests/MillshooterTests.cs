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
        // Starts millshooter in a temp folder holding one processor file, and loads it with the Start tab's Save.
        static void Run(Action<Form, string> job)
        {
            string dir = Path.Combine(Path.GetTempPath(), "ms" + Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, "shop.psr"), "shop\r\nprocessor\r\nx|G54|G28|G43|G98|M30|noW");
            string old = Directory.GetCurrentDirectory();
            Directory.SetCurrentDirectory(dir);
            Form form = Ui.Start("millshooter");
            try
            {
                ComboBox list = Ui.Find<ComboBox>(form, "filenamecomboBox");
                list.SelectedItem = "shop.psr";
                Assert.Empty(Ui.Modal(() => Press(form, "button46")));
                job(form, dir);
            }
            finally
            {
                Field<RichTextBox>(form, "richTextBox1").Text = "";
                form.GetType().GetField("programchanged").SetValue(form, false);
                form.Dispose();
                Directory.SetCurrentDirectory(old);
            }
        }

        static T Field<T>(Form form, string name)
        {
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

        static string Make(Form form, string script)
        {
            Set(form, "textBox6", script);
            Set(form, "NtextBox", "10");
            Ui.Modal(() => Press(form, "makeprogrambutton"));
            return Field<RichTextBox>(form, "richTextBox1").Text;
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
                Assert.Contains("Offset=G43", Ui.Find<TextBox>(form, "codetextBox").Text);
                string file = Path.Combine(dir, "mill1.psr");
                Set(form, "workshifttextBox", "G55");
                Ui.Modal(() => Press(form, "button7"), Ui.FileName(file));
                Assert.Contains("workshiftG55\n", File.ReadAllText(file));
                Set(form, "workshifttextBox", "");
                Ui.Modal(() => Press(form, "button5"), Ui.FileName(file));
                Assert.Equal("G55", Ui.Find<TextBox>(form, "workshifttextBox").Text);
                Set(form, "workshifttextBox", "");
                Ui.Find<ComboBox>(form, "comboBox1").SelectedItem = "mill1.psr";
                Assert.Empty(Ui.Modal(() => Press(form, "button11")));
                Assert.Equal("G55", Ui.Find<TextBox>(form, "workshifttextBox").Text);
            });
        }
    }
}
