/*
 * Shifts a two-line program by adding 1 to every X word in the add/subtract window, checks the
 * rewritten text in textBox2, then expects button79 to close the window.
 */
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
            Ui.Find<RichTextBox>(form, "richTextBox1").Text = "G00 X1.0 Z0.1\r\nG01 X2 Z-0.5";
            Ui.Find<TextBox>(form, "textBox44").Text = "1";
            Ui.Find<RadioButton>(form, "xradioButton").Checked = true;
            Ui.Find<RadioButton>(form, "addradioButton").Checked = true;
            Ui.Click(form, "button78");
            // X2, written without a decimal point, comes back as X3.0, Z words are left alone, and
            // the last line also ends with a line break.
            Assert.Equal("G00 X2.0 Z0.1\r\nG01 X3.0 Z-0.5\r\n", Ui.Find<TextBox>(form, "textBox2").Text);
            Ui.Click(form, "button79");
            Assert.True(form.IsDisposed);
        }
    }
}
