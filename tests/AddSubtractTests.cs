using System.Windows.Forms;
using Xunit;

namespace CNCCodeShooter3_751.Tests
{
    public class AddSubtractTests
    {
        [Fact]
        public void AddsTheOffsetToXOnEveryLineAndCloses()
        {
            Form form = Ui.Start("addsubtract");
            Ui.Find<RichTextBox>(form, "richTextBox1").Text = "G01 X12.5 Z3\nG00 X1";
            Ui.Find<TextBox>(form, "textBox44").Text = "2";
            Ui.Find<RadioButton>(form, "xradioButton").Checked = true;
            Ui.Find<RadioButton>(form, "addradioButton").Checked = true;
            Ui.Click(form, "button78");
            string result = Ui.Find<TextBox>(form, "textBox2").Text;
            Assert.Contains("X14.5", result);
            Assert.Contains("X3", result);
            Ui.Click(form, "button79");
            Assert.True(form.IsDisposed);
        }
    }
}
