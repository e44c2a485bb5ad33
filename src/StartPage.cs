/*
 * A form for sending CNC programs to a machine over one serial port and collecting what the
 * machine sends back, all in the left text box. Port settings come from the combo boxes and radio
 * buttons, or from a pipe-separated or keyed .psr file that Use Processor parses into the baud,
 * parity, databits, stopbits and flowcontrol fields and marks with isprocessor. Save Settings
 * copies one of those two sources onto the port and opens it, so it must run before sending or
 * receiving works. Incoming data is appended as it arrives, and two text helpers split the program
 * at each N to add or collapse line breaks.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using System.IO;


namespace CNCCodeShooter3_751
{
    public partial class StartPage : Form
    {
        public StartPage()
        {
            InitializeComponent();
            // Incoming serial data reuses the Receive button's handler. Each call appends only the
            // bytes that ReadExisting has buffered so far, so one program can arrive over several
            // calls. The port raises the event on its own thread, so the handler is run on the
            // window's thread.
            porttoport.DataReceived += (s, a) => BeginInvoke(new EventHandler(buttonrecieve_Click), s, a);
        }
        /// <summary>
        /// The single port shared by every handler. Save Settings configures and opens it, and
        /// Close Port or closing the form closes it.
        /// </summary>
        SerialPort porttoport = new SerialPort();
        public SerialPortProgram Port;
        /// <summary>
        /// Filled only by Use Processor and read only by the processor branch of Save Settings.
        /// Until a file loads, baud and stopbits are 0 and parity and flowcontrol are null.
        /// </summary>
        private int baud;
        private string parity;
        private int stopbits;
        /// <summary>
        /// Shared by both branches of Save Settings: the manual branch overwrites it from the combo
        /// box, and Use Processor overwrites it only for 5 to 8.
        /// </summary>
        public int databits=7;
        private string flowcontrol;

       

        /// <summary>
        /// Set on load. path is the working directory ending in a separator, and file names from
        /// the combo box are appended to it directly.
        /// </summary>
        public string testpath;
        public string path;
        /// <summary>
        /// Selects which branch of Save Settings applies the port settings.
        /// </summary>
        public bool isprocessor=false;

       

        private void button4_Click(object sender, EventArgs e)
        {
          
            this.Close();
        }
      

        /// <summary>
        /// Runs for the Send Program button. Write throws while the port is closed, and then the
        /// clear below is skipped, so the program stays in the box to try again.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                porttoport.Write(porttextBox.Text);

                porttextBox.Text = "";

            }
            catch(Exception ex)
            {
                messagelabel1.Text = "Send Error"+ex.Message;
            }
        }
       
        #region Close Action
        private void closeTerminalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        /// <summary>
        /// Runs for the Receive button and for every DataReceived event. ReadExisting returns only
        /// what is already buffered, and it throws if the port is not open, which ends up in the
        /// message label.
        /// </summary>
        private void buttonrecieve_Click(object sender, EventArgs e)
        {
            try
            {
                string uptoNow = porttextBox.Text;

                string recievedData = porttoport.ReadExisting();

                porttextBox.Text = uptoNow  +  recievedData;
            }
            catch(Exception ex)
            {
                messagelabel1.Text = "Read" + ex.Message;
            }
        }


      

        /// <summary>
        /// Fills the configuration file list and the setting choices once, when the form loads.
        /// </summary>
        private void StartPage_Load(object sender, EventArgs e)
        {
            // A relative name resolves against the current working directory, and the file does
            // not have to exist.
            FileInfo dir = new FileInfo("readme2.psr");
            testpath = dir.FullName.ToString();
            // Removing the file name leaves the directory with its trailing separator. For
            // example, a full name ending in "\app\readme2.psr" becomes one ending in "\app\".
            path = testpath.Replace("readme2.psr", "");
           DirectoryInfo dir1 = new DirectoryInfo(path);
            // Only bare names are listed, so Use Processor rebuilds the full path from path.
            FileInfo[] infos = dir1.GetFiles("*.psr");
            foreach (FileInfo f in infos)
            {

                filenamecomboBox.Items.Add(f.Name);
            }

            // These strings go through int.Parse in Save Settings, so each one must stay a plain
            // number.
            BaudRateComboBox.Items.Add("19200");
            BaudRateComboBox.Items.Add("9600");
            BaudRateComboBox.Items.Add("4800");
            BaudRateComboBox.Items.Add("2400");
            BaudRateComboBox.Items.Add("1200");
            BaudRateComboBox.Items.Add("600");
            BaudRateComboBox.Items.Add("300");
            BaudRateComboBox.Items.Add("150");
            BaudRateComboBox.Items.Add("120");
            BaudRateComboBox.Items.Add("60"); ;
            dataBitsComboBox.Items.Add("5");
            dataBitsComboBox.Items.Add("6");
            dataBitsComboBox.Items.Add("7");
            dataBitsComboBox.Items.Add("8");

            // The parity entries are spelled like Parity enum members so that Enum.Parse accepts
            // them, while the stop bit entries are compared as literal text.
            parityComboBox.Items.Add("Even");
            parityComboBox.Items.Add("Odd");
            parityComboBox.Items.Add("None");
            stopBitComboBox.Items.Add("One");
            stopBitComboBox.Items.Add("Two");
            PortNamecombo.Items.Clear();
            // Port names are read once per load and the list is not refreshed afterwards.
            string[] ports = SerialPort.GetPortNames();
            foreach(string port in ports)
            {
                PortNamecombo.Items.Add(port);
            }
            

        }

        private void StartPage_Closing(object sender, EventArgs e)
        {
            // Close on a port that is not open is allowed.
            porttoport.Close();

        }

        private void tabPage11_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Has the same body as button1_Click.
        /// </summary>
        private void sendButton_Click_1(object sender, EventArgs e)
        {
            try
            {
                porttoport.Write(porttextBox.Text);

                porttextBox.Text = "";

            }
            catch (Exception ex)
            {
                messagelabel1.Text = "Send Error" + ex.Message;
            }
        }

        /// <summary>
        /// Applies the manual or file settings to the port and then opens it. The two stages have
        /// separate try blocks, so a settings failure shows a message box and the port is still
        /// opened with whatever had been applied up to that point.
        /// </summary>
        private void savestatusbutton_Click(object sender, EventArgs e)
        {
            string statusdata ;
            int baudRate = 9600;
            string stopBit = "One";



            try
            {
               
                statusdata = "";
                baudRate = 9600;    // default value
                stopBit = "One";

                // SerialPort refuses a new PortName while it is open, so changing the settings
                // needs Close Port first. Otherwise this branch stops at the first line and
                // reports through the message box.
                if (!isprocessor)
                {
                    // if not using processor then manually set the configuation settings
                    porttoport.PortName = PortNamecombo.Text;
                    // int.Parse throws on empty or non-numeric text. Any properties already
                    // assigned to the port keep their new values.
                    baudRate = int.Parse(BaudRateComboBox.Text);
                    stopBit = stopBitComboBox.Text;
                    databits = int.Parse(dataBitsComboBox.Text);

                    porttoport.BaudRate = baudRate;
                    porttoport.DataBits = databits;
                    porttoport.Parity = (Parity)Enum.Parse(typeof(Parity), parityComboBox.Text);
                    baudRateLabel1.Text = "BaudRate = " + porttoport.BaudRate.ToString();
                    readTimeOutLabel.Text = "StopBits = " + porttoport.StopBits;
                    // If no radio button is checked, statusdata stays "" and the Handshake parse throws.
                    if (handshakeNoneradioButton.Checked) statusdata = "None";
                    // Only one radio button in the group can be checked, and its text matches a
                    // Handshake enum name.
                    if (handshakeXOnXOffradioButton.Checked) statusdata = "XOnXOff";
                    if (RTSradioButton.Checked) statusdata = "RequestToSend";
                    porttoport.Handshake = (Handshake)Enum.Parse(typeof(Handshake), statusdata);
                    // Any other text leaves StopBits at its previous value.
                    if (stopBit == "One") porttoport.StopBits = StopBits.One;
                    if (stopBit == "Two") porttoport.StopBits = StopBits.Two;
                   



                    databitslabel.Text = "DataBits = " + porttoport.DataBits.ToString();

                    parityLabel.Text = "Parity = " + porttoport.Parity;

                    stopBitLabel1.Text = "Stop Bits = " + porttoport.StopBits;
                    readTimeOutLabel.Text = "ReadTimeout = " + porttoport.ReadTimeout.ToString();
                }


                // The values come from the fields that Use Processor filled.
                if (isprocessor)
                    // if using processor set values from configuation file
                {
                    statusdata = flowcontrol;
                    // Enum.Parse is case-sensitive here, so flowcontrol must match a Handshake
                    // name exactly. A null value, meaning no file was loaded, throws and lands in
                    // the message box.
                    porttoport.Handshake = (Handshake)Enum.Parse(typeof(Handshake), flowcontrol);
                    porttoport.PortName = PortNamecombo.Text;
                    // A baud of 0, meaning nothing was recognised yet, is rejected by the BaudRate
                    // setter.
                    porttoport.BaudRate = baud;
                    porttoport.DataBits = databits;
                    // A stopbits value of 0 matches neither test and leaves StopBits unchanged.
                    if (stopbits == 1) porttoport.StopBits = StopBits.One;
                    if (stopbits == 2) porttoport.StopBits = StopBits.Two;
                    // The file's parity text is compared in upper case. "NONE" or any other value
                    // leaves Parity as it was.
                    if (parity == "EVEN")
                    {
                        porttoport.Parity = (Parity)Enum.Parse(typeof(Parity), "Even");
                    }
                    if (parity == "ODD")
                    {
                        porttoport.Parity = (Parity)Enum.Parse(typeof(Parity), "Odd");
                    }

                    baudRateLabel1.Text = "BaudRate = " + porttoport.BaudRate.ToString();

                    readTimeOutLabel.Text = "StopBits = " + porttoport.StopBits;

                    databitslabel.Text = "DataBits = " + porttoport.DataBits.ToString();

                    parityLabel.Text = "Parity = " + porttoport.Parity;
                    stopBitLabel1.Text = "Stop Bits = " + porttoport.StopBits;
                    readTimeOutLabel.Text = "ReadTimeout = " + porttoport.ReadTimeout.ToString();
                }


            }
            

            catch(Exception ex2)
            {
                MessageBox.Show("You must enter a value" + ex2.Message);
            }
            
            // Open throws on an empty or unknown port name, on a port that is busy, or on a port
            // that is already open. The message goes to the message label.
            try
            {
            porttoport.Open();
            
            handshakelabel.Text= "Hand Shake = " + porttoport.Handshake;
            portLabel.Text = porttoport.PortName.ToString() + " is open";
                // The timeout is set after Open, so the ReadTimeout labels above show the value
                // from before this call.
                porttoport.ReadTimeout = 9500;

                
           }
           

            catch(Exception ex1)
           {
               messagelabel1.Text ="Message =" +ex1.Message;

           }

        }


        #region close port

        private void menuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }
        private void closeportbutton_Click(object sender, EventArgs e)
        {
            try
            {
                // The box has only an OK button, so the port is closed however the box is
                // dismissed.
                MessageBox.Show("Do You want to Close the Port");
                porttoport.Close();
                portLabel.Text = "Port Closed";
            }
            catch
            {
                portLabel.Text = "Port error";
            }
        }
        #endregion

        #region openprocessor
        /// <summary>
        /// Reads test.txt from the working directory into the configuration text box.
        /// </summary>
        private void openprocessorbutton_Click(object sender, EventArgs e)
        {
            try
            {

                StreamReader openProfile = new StreamReader("test.txt");
                textBox1.Text = openProfile.ReadToEnd();
                openProfile.Close();




            }
            catch (Exception ex)
            {
                MessageBox.Show("Failed to open file:" + ex.Message); //display error


            }

        }
        #endregion

        #region pocessor
        private void processorbutton_Click(object sender, EventArgs e)
        {

            string wholeline = "";
            string[] SplittedAtPipe;

            string secondpart = "2400";
            string thirdpart = "EVEN";

            string data1 = "";

            // Fields 1 and 2 of the pipe-separated text are joined with no separator. Fewer than
            // three fields are reported.
            if (textBox1.Text != "") // make sure textbox is not empty 
            {

                data1 = textBox1.Text;


                try
                {





                    wholeline = textBox1.Text;

                    SplittedAtPipe = wholeline.Split('|');//splits data acording to pipe symbol into an string array

                    // For example, "|2400|EVEN|7" yields "2400" and "EVEN", which are shown as
                    // "2400EVEN".
                    secondpart = SplittedAtPipe[1];
                    thirdpart = SplittedAtPipe[2];

                    data1 = secondpart + thirdpart;
                    textBox1.Text = data1;
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Failed to open file:" + ex.Message);
                }



            }
        }

        #endregion

     
        /// <summary>
        /// Loads the chosen .psr file into textBox1, parses it into the settings fields, and then
        /// replaces the text with a summary. Save Settings uses the result only after this
        /// succeeds.
        /// </summary>
        private void button1_Click_1(object sender, EventArgs e)
        {
            string databitsstring = "7";
            string stopsbitstring = "1";
            string filenamepath = path + filenamecomboBox.Text;

            string wholeline = "";
            string[] SplittedAtPipe;

            string secondpart;

            string data1 = "";
            try
            {
                // SelectedItem is null when nothing was picked from the list, and the resulting
                // exception is reported like a read failure.
                string val = filenamecomboBox.SelectedItem.ToString();
                StreamReader openProfile = new StreamReader(path + val);
                textBox1.Text = openProfile.ReadToEnd();
                openProfile.Close();




            }
            catch (Exception ex)
            {
                MessageBox.Show("Failed to open file:" + ex.Message); //display error


            }

            if (textBox1.Text != "") // make sure textbox is not empty 
            {

                data1 = textBox1.Text;

               


                try
                {





                    wholeline = textBox1.Text;
                    // The .psr files of the mill window's Processor tab and millshooter's Set tab start
                    // with lines of a key directly followed by its value (baudrate, parity, stopbits,
                    // databits, flow control). Those are put into the pipe order, with their handshake
                    // words None, XonXoff and RTS as the Handshake names.
                    string[] keyed = wholeline.Split('\n');
                    // For example, lines "baudrate9600", "parityEVEN", "stopbits1", "databits7"
                    // and a twelve-character key followed by "RTS" become
                    // "|9600|EVEN|7|1|RequestToSend". Field 0 is whatever precedes the first pipe
                    // and is never read.
                    if (wholeline.StartsWith("baudrate")) wholeline = "|" + keyed[0].Substring(8) + "|" + keyed[1].Substring(6) + "|" + keyed[3].Substring(8) + "|" + keyed[2].Substring(8) + "|" + keyed[4].Substring(12).Replace("RTS", "RequestToSend").Replace("XonXoff", "XOnXOff");

                    SplittedAtPipe = wholeline.Split('|');//splits data acording to pipe symbol into an string array

                    // The field order is baud, parity, data bits, stop bits, flow control. Parity
                    // and flow control are stored as raw text for Save Settings to interpret.
                    secondpart = SplittedAtPipe[1];
                    parity = SplittedAtPipe[2];

                    stopsbitstring = SplittedAtPipe[4];
                    databitsstring = SplittedAtPipe[3];
                    flowcontrol = SplittedAtPipe[5];
                    // Only 19200, 9600, 4800, 2400 and 1200 are recognised. Any other value leaves
                    // baud unchanged, which is 0 before the first successful load.
                    if (secondpart == "19200")
                    {
                        baud = 19200;
                    }
                    if (secondpart == "1200")
                    {
                        baud = 1200;
                    }
                    if (secondpart == "9600")
                    {
                        baud = 9600;
                    }
                    if (secondpart == "4800")
                    {

                        baud = 4800;
                    }
                    if (secondpart == "2400")
                    {
                        baud = 2400;
                    }
                    if (stopsbitstring == "1")
                    {
                        stopbits = 1;
                    }
                    if (stopsbitstring == "2")
                    {
                        stopbits = 2;
                    }
                    if (databitsstring == "7")
                    {
                        databits = 7;
                    }
                    if (databitsstring == "8")
                    {
                        databits = 8;
                    }

                    if (databitsstring == "6")
                    {
                        databits = 6;
                    }

                    if (databitsstring == "5")
                    {
                        databits = 5;
                    }

                    // For "|9600|EVEN|7|2|None" the summary reads "9600 /EVEN /7 /2 /None".
                    data1 = baud.ToString() + " /" + parity  + " /" + databits + " /" + stopbits + " /" + flowcontrol;

                    textBox1.Text = data1;
                    // Nothing in this class sets isprocessor back to false, so after one
                    // successful load Save Settings ignores the combo boxes.
                    isprocessor = true;
                }
                // Text with fewer than six fields is reported here.
                catch (Exception ex)
                {
                    MessageBox.Show("Failed to open file:" + ex.Message);
                }



            }
             // Runs after the parse attempt, so this message can follow a failure message that has
             // already been shown.
             if (filenamecomboBox.Text == "")
                    {
                 MessageBox.Show("You must choose a File");
             }





            }

        private void button2_Click(object sender, EventArgs e)
        {
            // Every capital N starts a new block, including one inside a comment or word. Text
            // before the first N is kept. For example "O1N10G0N20M30" becomes
            // "O1\r\nN10G0\r\nN20M30".
            char[] delimiter = new char[] { 'N' };
            // Split drops every N, so each piece after the first gets the N back along with a CRLF
            // in front of it.
            string[] split = porttextBox.Text.Split(delimiter);
            string firstchars = "";
            string data = split[0];
            for (int x = 0; x < split.Length; x++)
            {

                if (x > 0)
                {
                    // Running this twice doubles the breaks. "O1\r\nN10G0" becomes
                    // "O1\r\n\r\nN10G0", which Remove blank lines collapses again.
                    firstchars = split[x];
                    firstchars = "\r\nN" + firstchars;
                    data = data + firstchars;

                }

                // The box is rewritten on every pass, so it ends with the complete result. With no
                // N at all it keeps the text as it was.
                porttextBox.Text = data;





            }
        }

        private void button3_Click(object sender, EventArgs e)
        {
            // The same N split as line spacing. It expects the text produced there, and also keeps
            // the text before the first N, with its doubled CRLF pairs collapsed as well.
            char[] delimiter = new char[] { 'N' };
            int count = 0;
            string[] split = porttextBox.Text.Split(delimiter);
            string firstchars = "";
            // For example, "O1\r\n\r\nN10G0\r\n\r\nN20M30" becomes "O1\r\nN10G0\r\nN20M30".
            string data = split[0].Replace("\r\n\r\n", "\r\n");
            for (int x = 0; x < split.Length; x++)
            {
                firstchars = split[x];

                if (x > 0)
                {
                    firstchars = "N" + firstchars;
                    // Replace works left to right without overlapping, so three CRLFs in a row
                    // become two rather than one.
                    firstchars = firstchars.Replace("\r\n\r\n", "\r\n");
                    data = data + firstchars;

                }
                count++;


                porttextBox.Text = data;
            }
        }
    }

}
