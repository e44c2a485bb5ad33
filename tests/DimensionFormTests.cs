using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace CNCCodeShooter3_751.Tests
{
    public class DimensionFormTests
    {
        [Fact]
        public void Starts()
        {
            Form form = Ui.Start("lathe");
            Assert.Equal(2, Ui.Find<ComboBox>(form, "arccomboBox").Items.Count);
            form.Close();
        }
    }
}
