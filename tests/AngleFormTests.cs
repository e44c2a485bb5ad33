using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace CNCCodeShooter3_751.Tests
{
    public class AngleFormTests
    {
        [Fact]
        public void MillStartsAsTheDefaultWindow()
        {
            Form form = Ui.Start("");
            Assert.IsType<AngleForm>(form);
            Assert.Contains("Material", Ui.Find<TextBox>(form, "textBox19").Text);
            Ui.Modal(form.Close);
        }

        static void Set(Form form, string name, string text) { Ui.Find<Control>(form, name).Text = text; }

        // Brings the control's tab pages to the front (a button on a hidden page does not click), then clicks.
        static void Click(Form form, string name)
        {
            Button button = Ui.Find<Button>(form, name);
            for (Control c = button; c != null; c = c.Parent)
                if (c is TabPage) ((TabControl)c.Parent).SelectedTab = (TabPage)c;
            button.PerformClick();
        }

        // Job 1: a line, an angle line and an arc from the Draw tab are listed as rows.
        [Fact]
        public void DrawsLinesAnglesAndArcs()
        {
            Form form = Ui.Start("mill");
            Set(form, "patterntextBox", "outline");
            Click(form, "startpatternbutton");
            Ui.Find<RadioButton>(form, "lineradioButton").Checked = true;
            Set(form, "startxtextBox", "0"); Set(form, "startytextBox", "0");
            Set(form, "endxtextBox", "2"); Set(form, "endytextBox", "0");
            Click(form, "drawbutton");
            Ui.Find<RadioButton>(form, "angleradioButton").Checked = true;
            Set(form, "endxtextBox", "90"); Set(form, "endytextBox", "1");
            Click(form, "drawbutton");
            Ui.Find<RadioButton>(form, "arcradioButton").Checked = true;
            Set(form, "endxtextBox", "1"); Set(form, "endytextBox", "1"); Set(form, "textBox16", "90");
            Click(form, "drawbutton");
            Click(form, "endpatternbutton");
            string rows = Ui.Find<TextBox>(form, "angleinfotextBox").Text;
            Assert.Contains("1 Start Pattern #  1  outline", rows);
            Assert.Contains("2 line startX=0.0 startY=0.0 endX2.0 endY0.0  line<0.0", rows);
            Assert.Contains("3 line startX=2.0 startY=0.0 endX2.0 endY1.0  line<90.0", rows);
            Assert.Contains("4 Clock startX=2.0 startY=1.0", rows);
            Assert.Contains("<radius=1.0", rows);
            Assert.Contains("5 End Pattern", rows);
            Assert.Equal("1 ** outline", Ui.Find<ComboBox>(form, "selectpatterncomboBox").Items[0]);
            Ui.Modal(form.Close);
        }
    }
}
