/*
 * Checks the small helper windows and classes by their results. Windows are shown with Open so
 * their start-up code runs before a test types into or reads controls, which the shared Ui helpers
 * find by name and click. Other classes are built from constructor arguments, and their result
 * fields or generated G-code are read directly. Points pulls the X/Y pairs out of that G-code for
 * range checks.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace CNCCodeShooter3_751.Tests
{
    // The helper windows and classes, each created as its caller in the forms creates it.
    public class HelperClassesTests
    {
        /// <summary>
        /// Pumps pending window messages once after showing, so load handlers and layout have run
        /// before the caller touches any control. It returns the same form so a test can create and
        /// open in one expression.
        /// </summary>
        static Form Open(Form form)
        {
            form.Show();
            Application.DoEvents();
            return form;
        }

        [Fact]
        public void CalculatorComputesTheFourOperations()
        {
            Form form = Open(new calculator());
            Ui.Find<TextBox>(form, "firsttextBox").Text = "7.5";
            Ui.Find<TextBox>(form, "secondtextBox").Text = "2.5";
            var result = Ui.Find<TextBox>(form, "resulttextBox");
            // Every button writes into the one result box, so each assert sees only the latest
            // operation: 10, 5, 18.75 and 3 for 7.5 and 2.5.
            Ui.Click(form, "addbutton");
            Assert.Equal(10.0, double.Parse(result.Text));
            Ui.Click(form, "subtractbutton");
            Assert.Equal(5.0, double.Parse(result.Text));
            Ui.Click(form, "multiplybutton");
            Assert.Equal(18.75, double.Parse(result.Text));
            Ui.Click(form, "dividebutton");
            Assert.Equal(3.0, double.Parse(result.Text));
            form.Close();
        }

        [Fact]
        public void FeedrateComputesFeedPerMinuteAndTappingFeed()
        {
            Form form = Open(new Feedrate());
            Ui.Find<TextBox>(form, "rpmtextBox").Text = "1200";
            Ui.Find<TextBox>(form, "feedperrevtextBox").Text = ".005";
            // Feed per minute is rpm times feed per revolution: 1200 × .005 = 6.0.
            Ui.Click(form, "feedbutton");
            Assert.Equal(6.0, double.Parse(Ui.Find<TextBox>(form, "feedratetextBox").Text));
            Ui.Find<TextBox>(form, "tpitextBox").Text = "20";
            // The tapping feed reuses the rpm and the same result box: 1200 / 20 threads per inch
            // = 60.0.
            Ui.Click(form, "tapbutton");
            Assert.Equal(60.0, double.Parse(Ui.Find<TextBox>(form, "feedratetextBox").Text));
            form.Close();
        }

        [Fact]
        public void FractionalFormListsTheSixtyFourths()
        {
            Form form = Open(new FractionalForm());
            // There is one line per sixty-fourth, so index 23 is 24/64, shown reduced as 3/8 to
            // six decimals.
            string[] lines = Ui.Find<TextBox>(form, "charttextBox").Lines;
            Assert.Equal(64, lines.Length);
            Assert.Contains("1/64 = 0.015625", lines[0]);
            Assert.Contains("3/8 = 0.375000", lines[23]);
            form.Close();
        }

        [Fact]
        public void Form1ComputesThePathOfAShortProgram()
        {
            // A square corner, an I/J half circle clockwise below the X axis, and an R arc back.
            var form = new Form1();
            // The program is assigned before the window is shown, because the extents label is
            // read right after Open.
            form.prograM = "N10 G90 G00 X1. Y0\r\nN20 G01 X2. F10.\r\nN30 G02 X0 Y0 I-1. J0\r\nN40 G91 G03 X-1. Y1. R1.\r\n";
            Open(form);
            string text = Ui.Find<Label>(form, "extentslabel").Text;
            // Traced: from X1 Y0 to X2; the G02 arc about (1,0) dips to Y -1 on its way to (0,0);
            // the incremental G03 ends at (-1,1).
            Assert.Equal("Moves 4   X -1.0 to 2.0   Y -1.0 to 1.0", text);
            form.Close();
        }

        [Fact]
        public void ArialfontEngravesInsideTheLetterBoxRotatedAndPlunged()
        {
            // As millshooter's end line calls it: text, zRapid, zFeed, textFeed, xStart, yStart, size, rotate.
            var straight = new arialfont("HI", .1, -.01, 5, 2, 3, .5, 0);
            string[] lines = straight._engraveit.Split('\n');
            Assert.Equal("", lines.Last());
            Assert.Contains("(", lines[0]);
            var xy = Points(straight._engraveit);
            Assert.True(xy.Length > 8);
            // Size .5 bounds the letter box: X runs from the start at 2 to at most 2.6 for two
            // letters, and Y from 3 to 3.5.
            Assert.All(xy, p => Assert.InRange(p.Item1, 2 - 1e-3, 2 + .6));
            Assert.All(xy, p => Assert.InRange(p.Item2, 3 - 1e-3, 3.5 + 1e-3));
            Assert.Equal(2.0, xy.Min(p => p.Item1), 3);
            Assert.Equal(3.5, xy.Max(p => p.Item2), 3);
            Assert.Contains("G01 Z-0.01 F5.0", lines);
            // Each rapid to a stroke start pairs with exactly one plunge at F5.0 and one retract
            // to Z0.1.
            Assert.Equal(lines.Count(l => l.StartsWith("G00 X")), lines.Count(l => l == "G01 Z-0.01 F5.0"));
            Assert.Equal(lines.Count(l => l.StartsWith("G00 X")), lines.Count(l => l == "G00 Z0.1"));

            // Turned 90 degrees about (2,3): the letters stand left of X2 and run up from Y3.
            var turned = Points(new arialfont("HI", .1, -.01, 5, 2, 3, .5, 90)._engraveit);
            // A 90 degree turn puts the letter height along -X and the run of letters along +Y.
            Assert.All(turned, p => Assert.InRange(p.Item1, 1.5 - 1e-3, 2 + 1e-3));
            Assert.All(turned, p => Assert.InRange(p.Item2, 3 - 1e-3, 3.6));
        }

        static Tuple<double, double>[] Points(string code)
        {
            // Parsing with the invariant culture reads the dot decimal point the same way under
            // any locale.
            return Regex.Matches(code, @"X(-?[\d.]+) Y(-?[\d.]+)").Cast<Match>()
                .Select(m => Tuple.Create(double.Parse(m.Groups[1].Value, CultureInfo.InvariantCulture), double.Parse(m.Groups[2].Value, CultureInfo.InvariantCulture)))
                .ToArray();
        }

        [Fact]
        public void LinesIntersectionCrossingAndParallel()
        {
            var crossing = new linesIntersection(0, 0, 2, 2, 0, 2, 2, 0);
            Assert.Equal(1.0, crossing.findintersectionX, 9);
            Assert.Equal(1.0, crossing.findintersectionZ, 9);
            var apart = new linesIntersection(0, 0, 1, 0, 5, 3, 6, 3);
            // For two parallel horizontal segments, the only assertion is that neither coordinate
            // is NaN.
            Assert.False(double.IsNaN(apart.findintersectionX) || double.IsNaN(apart.findintersectionZ));
        }
    }
}
