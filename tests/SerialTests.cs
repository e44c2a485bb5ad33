/*
 * Drives the terminal page's serial-port controls end to end. The constructor runs a bash script
 * that makes two paths in a fresh temporary directory: the page is pointed at "port", while the
 * test keeps "machine" open as a SerialPort, and data written on one side is read on the other.
 * Open fills the line-setting boxes and presses save, and Labels reads status labels back as one
 * string. Holds looks through /proc/self/fd to tell whether the process still has the port's
 * device open. Dispose closes the test's end, kills the script and deletes the directory.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace CNCCodeShooter3_751.Tests
{
    // StartPage's port jobs against the serial-line stand-in that each test starts (stubs/serialline.sh).
    // The test process needs LD_PRELOAD=stubs/obj/libserialline.so (see README).
    public class SerialTests : IDisposable
    {
        /// <summary>
        /// Random directory name, so each test gets its own pair of paths; Dispose deletes it
        /// recursively.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "line" + Path.GetRandomFileName());
        readonly Process socat;
        readonly SerialPort machine;
        string Port { get { return Path.Combine(dir, "port"); } }

        public SerialTests()
        {
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(root, "stubs", "serialline.sh"))) root = Path.GetDirectoryName(root.TrimEnd('/'));
            // Both paths are wrapped in double quotes, so a temporary path with spaces reaches
            // bash as a single argument.
            socat = Process.Start(new ProcessStartInfo("bash", "\"" + Path.Combine(root, "stubs", "serialline.sh") + "\" \"" + dir + "\"") { UseShellExecute = false });
            // Polls up to 100 times at 50 ms, about five seconds, for the machine path to appear,
            // then goes on regardless.
            for (int i = 0; i < 100 && !File.Exists(Path.Combine(dir, "machine")); i++) Thread.Sleep(50);
            machine = new SerialPort(Path.Combine(dir, "machine"), 9600) { ReadTimeout = 5000 };
            try { machine.Open(); }
            catch (IOException e)
            {
                // Cleans up here because xUnit does not dispose an instance whose constructor
                // threw; socat and machine are both already assigned at this point, which Dispose
                // needs.
                Dispose();
                throw new InvalidOperationException("Run the tests with LD_PRELOAD=stubs/obj/libserialline.so (README)", e);
            }
        }

        public void Dispose()
        {
            machine.Close();
            socat.Kill();
            socat.WaitForExit();
            Directory.Delete(dir, true);
        }

        /// <summary>
        /// Sets every line setting and one handshake radio button, then presses savestatusbutton,
        /// which opens the port. The caller gets the form and closes it, which also releases the
        /// port.
        /// </summary>
        Form Open(string baud, string bits, string parity, string stop, string radio)
        {
            Form page = Ui.Start("terminal");
            Ui.Find<ComboBox>(page, "PortNamecombo").Text = Port;
            Ui.Find<ComboBox>(page, "BaudRateComboBox").Text = baud;
            Ui.Find<ComboBox>(page, "dataBitsComboBox").Text = bits;
            Ui.Find<ComboBox>(page, "parityComboBox").Text = parity;
            Ui.Find<ComboBox>(page, "stopBitComboBox").Text = stop;
            Ui.Find<RadioButton>(page, radio).Checked = true;
            Ui.Click(page, "savestatusbutton");
            return page;
        }

        static string Labels(Form page, params string[] names)
        {
            // Joins the named controls' texts with "|". One name gives its text alone, such as
            // "Port Closed"; two names give "a|b".
            return string.Join("|", names.Select(n => Ui.Find<Control>(page, n).Text));
        }

        [DllImport("libc")]
        static extern int readlink(string path, byte[] buffer, int size);

        static string Target(string link)
        {
            // 256 bytes bounds the link target; readlink writes no terminating zero, so only the n
            // bytes it reports are decoded.
            var buffer = new byte[256];
            int n = readlink(link, buffer, buffer.Length);
            // A negative result from readlink becomes an empty string.
            return n < 0 ? "" : Encoding.UTF8.GetString(buffer, 0, n);
        }

        // Whether this process has the stand-in's device open.
        bool Holds()
        {
            string device = Target(Port);
            // Each entry in /proc/self/fd is a link to what that descriptor has open, so an entry
            // whose target matches the port link's target means the device is still held.
            return Directory.GetFiles("/proc/self/fd").Any(fd => Target(fd) == device);
        }

        [Fact]
        public void SaveSettingsOpensThePortFromTheBoxesOrThePsrFile()
        {
            string[] labels = { "messagelabel1", "portLabel", "handshakelabel", "baudRateLabel1", "databitslabel", "parityLabel", "stopBitLabel1" };
            // Expected label texts, in the same order as the labels array above.
            string shown = "Message|" + Port + " is open|Hand Shake = XOnXOff|BaudRate = 9600|DataBits = 7|Parity = Even|Stop Bits = Two";
            Form page = Open("9600", "7", "Even", "Two", "handshakeXOnXOffradioButton");
            Assert.Equal(shown, Labels(page, labels));
            page.Close();

            // Use Processor: the line settings from a .psr file as the mill window's Processor tab writes it.
            File.WriteAllText(Path.Combine(dir, "machine.psr"), "baudrate4800\nparityODD\nstopbits2\ndatabits8\nflow controlRTS\nworkshiftG54\nEndcodeM30\nXHomepositionG91 G28 X0.\nhasG98ynYes\nZHomepositionG91 G28 Z0.\nEorFF\nHasWYes\nYHomeG91 G28 Y0.\nwHomeG91 G28 W0.\noffsetG43\npercentYes\nRadiusOffsetD\n");
            string old = Directory.GetCurrentDirectory();
            // The page reads its .psr list from the current directory, so the switch must come
            // before Ui.Start; the finally block restores it for later tests.
            Directory.SetCurrentDirectory(dir);
            try
            {
                page = Ui.Start("terminal");
                Ui.Find<ComboBox>(page, "PortNamecombo").Text = Port;
                // Index 0 is machine.psr, the only .psr file in the directory.
                Ui.Find<ComboBox>(page, "filenamecomboBox").SelectedIndex = 0;
                Ui.Click(page, "button1");
                // button1 only fills the summary box from the file, showing "flow controlRTS" as
                // RequestToSend; pressing save afterwards opens the port with those values.
                Assert.Equal("4800 /ODD /8 /2 /RequestToSend", Ui.Find<TextBox>(page, "textBox1").Text);
                Ui.Click(page, "savestatusbutton");
                Assert.Equal("Message|" + Port + " is open|Hand Shake = RequestToSend|BaudRate = 4800|DataBits = 8|Parity = Odd|Stop Bits = Two", Labels(page, labels));
                page.Close();
            }
            finally { Directory.SetCurrentDirectory(old); }
        }

        [Fact]
        public void SendProgramWritesTheBoxToTheMachine()
        {
            Form page = Open("4800", "8", "None", "One", "handshakeNoneradioButton");
            TextBox box = Ui.Find<TextBox>(page, "porttextBox");
            box.Text = "N10G0X1\r\nN20M30\r\n";
            Ui.Click(page, "sendButton");
            Assert.Equal("", box.Text);
            string got = "";
            // ReadExisting returns whatever has arrived without blocking, so this spins until all
            // 17 characters (9 for the first line, 8 for the second) are in, or ten seconds pass.
            for (var until = DateTime.Now.AddSeconds(10); got.Length < 17 && DateTime.Now < until; ) got += machine.ReadExisting();
            Assert.Equal("N10G0X1\r\nN20M30\r\n", got);
            page.Close();
        }

        [Fact]
        public void ReceiveProgramAppendsWhatTheMachineSent()
        {
            Form page = Open("9600", "8", "None", "One", "RTSradioButton");
            TextBox box = Ui.Find<TextBox>(page, "porttextBox");
            box.Text = "O1\r\n";
            // Written from the machine side before any click, so the data is already waiting when
            // the page reads.
            machine.Write("N10G0X1\r\nN20M30\r\n");
            // Up to ten tries, 100 ms apart; 21 is the 4 characters of "O1\r\n" plus the 17 sent,
            // so the loop stops once everything has been appended.
            for (int i = 0; i < 10 && box.Text.Length < 21; i++)
            {
                Thread.Sleep(100);
                Ui.Click(page, "buttonrecieve");
            }
            Assert.Equal("O1\r\nN10G0X1\r\nN20M30\r\n", box.Text);
            page.Close();
        }

        [Fact]
        public void ClosePortAndClosingThePageReleaseThePort()
        {
            Form page = Open("9600", "8", "None", "One", "handshakeNoneradioButton");
            Assert.True(Holds());
            // Modal closes the confirmation box without pressing any of its buttons, and the
            // asserts below show the port ends up closed.
            var shown = Ui.Modal(() => Ui.Click(page, "closeportbutton"));
            Assert.Contains(shown, t => t.Contains("Do You want to Close the Port"));
            Assert.Equal("Port Closed", Labels(page, "portLabel"));
            Assert.False(Holds());
            // Saving again reopens the port with the same settings; button4 then closes the page,
            // which must release it too.
            Ui.Click(page, "savestatusbutton");
            Assert.True(Holds());
            Ui.Click(page, "button4");
            Assert.False(Holds());
        }

        [Fact]
        public void SaveSettingsWithoutHandshakeOrBaudShowsAMessage()
        {
            using (Form page = Ui.Start("terminal"))
            {
                // A path in the test directory with no device behind it.
                Ui.Find<ComboBox>(page, "PortNamecombo").Text = Path.Combine(dir, "none");
                Ui.Find<ComboBox>(page, "BaudRateComboBox").Text = "9600";
                Ui.Find<ComboBox>(page, "dataBitsComboBox").Text = "8";
                Ui.Find<ComboBox>(page, "parityComboBox").Text = "None";
                Ui.Find<ComboBox>(page, "stopBitComboBox").Text = "One";
                // No handshake button is checked yet, so save shows a message box and the message
                // label still starts with "Message =".
                Assert.Contains(Ui.Modal(() => Ui.Click(page, "savestatusbutton")), t => t.Contains("You must enter a value"));
                Assert.StartsWith("Message =", Labels(page, "messagelabel1"));
                Ui.Find<RadioButton>(page, "handshakeNoneradioButton").Checked = true;
                // Second case: a handshake is chosen but the baud box is emptied.
                Ui.Find<ComboBox>(page, "BaudRateComboBox").Text = "";
                Assert.Contains(Ui.Modal(() => Ui.Click(page, "savestatusbutton")), t => t.Contains("You must enter a value"));
            }
        }
    }
}
