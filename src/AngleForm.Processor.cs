/*
 * Loads machine preference files into the serial-port and code-setting controls, copies a chosen
 * tool row into the current-tool fields, and builds printable setup sheets in textBox9. The two
 * loaders split a file into lines and match each line to a fixed slot. Each slot has its own
 * prefix length, and what is left after the prefix fills one control. They then turn the Yes/No
 * style combo text into form fields such as HasW, G98code and percent. The expand/shrink buttons
 * share the rect and screen size fields and keep one flag per text box so each click can toggle
 * it. The insert buttons store a code in insertcode and set up the edit panel, and the radio
 * handlers below check that code before they show or hide fields.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Security;
using System.Security.Permissions;
using System.IO.Ports;
using System.Management;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using OpenTK.Graphics.OpenGL;
using OpenTK;
using OpenTK.Graphics;
using Microsoft.VisualBasic;
namespace CNCCodeShooter3_751
{ 
//Form Class for Angle of Repose
public partial class AngleForm : System.Windows.Forms.Form
{
	#region Insert Data
	/// <summary>
	/// Lets the user pick a preference file and loads it into the controls, then works out the form
	/// fields from the loaded text. Any exception in the dialog, the read or the parsing ends up in
	/// the catch and is shown as a message. In that case the controls already filled stay filled.
	/// </summary>
	private void button113_Click_1(object sender, System.EventArgs e)
	{
		//files with setup Preferences
		string[] tempstring;
		// Receives the whole file, which is then cut into lines.
		string temp = "";
		var myOpenFileDialog = new System.Windows.Forms.OpenFileDialog();
		myOpenFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
		myOpenFileDialog.Filter = "Mill setting Files PSR Files(*.psr)|*.psr|(*.lsr)|*.lsr|(*.t)|*.t|NC Files(*.NC)|*.NC|All Files (*.*)|*.*";
		
		try {
			if (myOpenFileDialog.ShowDialog(this) == DialogResult.OK) {
				// The file name is stored and shown before the contents are parsed, so a file that
				// fails to parse still shows as the selected machine.
				StreamReader inFile = File.OpenText(myOpenFileDialog.FileName);
				machinefilename = myOpenFileDialog.FileName;
				machinelabel.Text = machinefilename;
				temp = inFile.ReadToEnd();
				inFile.Close();
				char delimiter = '\n';
				string tempstring2 = "";
				// Splitting on '\n' alone leaves the '\r' of CRLF files at the end of each line,
				// so values put into the controls can end with it.
				tempstring = temp.Split(delimiter);
				
				// A file that ends with a newline splits into one extra empty element. For example
				// "a\nb\n" gives ["a","b",""] and the loop reads only the first two.
				for(int x=0; x < tempstring.Length-1; x++) //-1 because reading in one extra line when converting
				{
					//read the lines back into the textboxes
					tempstring2 = tempstring[x];
					if (tempstring2 == tempstring[0]) {
						// Removes the fixed-length prefix in front of the value. For example a
						// 12-character line becomes its last 4 characters. A line shorter than the
						// prefix throws ArgumentOutOfRangeException, which is caught below.
						tempstring2 = tempstring2.Remove(0, 8);
						BaudRateComboBox.Text = tempstring2;
						
					}
					
					if (tempstring2 == tempstring[1]) {
						tempstring2 = tempstring2.Remove(0, 6);
						paritycomboBox.Text = tempstring2;
					}
					
					if (tempstring2 == tempstring[2]) {
						tempstring2 = tempstring2.Remove(0, 8);
						stopbitscomboBox.Text = tempstring2;
					}
					
					if (tempstring2 == tempstring[3]) {
						tempstring2 = tempstring2.Remove(0, 8);
						databitscomboBox.Text = tempstring2;
					}
					
					if (tempstring2 == tempstring[4]) {
						tempstring2 = tempstring2.Remove(0, 12);
						handshakecomboBox.Text = tempstring2;
					}
					
					if (tempstring2 == tempstring[5]) {
						tempstring2 = tempstring2.Remove(0, 9);
						workshifttextBox.Text = tempstring2;
					}
					
					if (tempstring2 == tempstring[6]) {
						tempstring2 = tempstring2.Remove(0, 7);
						endcodetextBox.Text = tempstring2;
					}
					
					if (tempstring2 == tempstring[7]) {
						tempstring2 = tempstring2.Remove(0, 13);
						homepositiontextBox.Text = tempstring2;
					}
					
					if (tempstring2 == tempstring[8]) {
						tempstring2 = tempstring2.Remove(0, 8);
						g98comboBox.Text = tempstring2;
					}
					
					if (tempstring2 == tempstring[9]) {
						tempstring2 = tempstring2.Remove(0, 13);
						zhometextBox.Text = tempstring2;
						
					}
					
					if (tempstring2 == tempstring[10]) {
						tempstring2 = tempstring2.Remove(0, 4);
						eorftextBox.Text = tempstring2;
					}
					
					if (tempstring2 == tempstring[11]) {
						tempstring2 = tempstring2.Remove(0, 4);
						haswcomboBox.Text = tempstring2;
					}
					
					if (tempstring2 == tempstring[12]) {
						tempstring2 = tempstring2.Remove(0, 5);
						homeYtextBox.Text = tempstring2;
					}
					
					if (tempstring2 == tempstring[13]) {
						tempstring2 = tempstring2.Remove(0, 5);
						whometextBox.Text = tempstring2;
					}
					
					if (tempstring2 == tempstring[14]) {
						tempstring2 = tempstring2.Remove(0, 6);
						g43org56comboBox.Text = tempstring2;
					}
					
					if (tempstring2 == tempstring[15]) {
						tempstring2 = tempstring2.Remove(0, 7);
						percentcomboBox.Text = tempstring2;
					}
					
					if (tempstring2 == tempstring[16]) {
						tempstring2 = tempstring2.Remove(0, 12);
						dorhcomboBox.Text = tempstring2;
					}
				}
				//below is to show the W textboxes if they want to include a W axis.
				hasW = haswcomboBox.Text;
				// Text with both 'N' and 'o' (such as "No") hides the W home field and clears it.
				// Text that matches neither test leaves HasW and the labels unchanged.
				if (hasW.IndexOf('N') > -1 && hasW.IndexOf('o') > -1) {
					HasW= false;
					waxislabel.Text = "Machine does not have W axis";
					wlabel.Visible = false;
					whometextBox.Visible = false;
					whometextBox.Text = "";
				}
				
				// Text with both 'Y' and 's' (such as "Yes") shows the W home controls. This test
				// runs after the No test, so text that matches both ends in the Yes state.
				if (hasW.IndexOf('Y') > -1 && hasW.IndexOf('s') > -1) {
					HasW = true;
					waxislabel.Text = "This Machine has a W axis";
					wlabel.Visible = true;
					whometextBox.Visible = true;
				}
				
				//below is used for G98 option
				G98code = g98comboBox.Text;
				DorH = dorhcomboBox.Text;
				// G98code becomes "" for No or "G98" for Yes. Any other text passes through as the
				// raw combo text.
				if (G98code.IndexOf('N') > -1 && G98code.IndexOf('o') > -1) {
					G98code = "";
				}
				if (G98code.IndexOf('Y') > -1 && G98code.IndexOf('s') > -1) {
					G98code = "G98";
				}
				//below is used for percent
				string usepercent;
				// Sets percent the same way. Text that matches neither test leaves the earlier
				// value of percent.
				usepercent = percentcomboBox.Text;
				if (usepercent.IndexOf('N') > -1 && usepercent.IndexOf('o') > -1) {
					percent = false;
				}
				if (usepercent.IndexOf('Y') > -1 && usepercent.IndexOf('s') > -1) {
					percent = true;
				}
				// These fields are copied from the controls after the loop, so they also pick up
				// anything the file did not overwrite.
				offset = g43org56comboBox.Text;
				workshift = workshifttextBox.Text;
				Whomecode = whometextBox.Text;
				Xhomecode = homepositiontextBox.Text;
				Yhomecode = homeYtextBox.Text;
				Zhomecode = zhometextBox.Text;
				EorF = eorftextBox.Text;
				endcodes = endcodetextBox.Text;
				//end preferencdes
			}
		}
		catch (Exception ex) {
			// Covers the cancelled-read paths too, such as a missing file or a file that is too
			// short.
			MessageBox.Show ("Failed to open file:" + ex.Message);
		}
	}


	//END OF NEW BUTTON CLICK
	#endregion

	#region ComputerButton
	private void button116_Click_1(object sender, System.EventArgs e)
	{
		string temp = "";
		string string1;
		string temp2 = "";

		string[] theWords = new string[80];

		string[] tempstring = new string[80];
		
		//Routine to read machine selected into listbox textbox

		try {
			// Loads the preference file named by the combo's selected item from the path folder.
			// If no item is selected, SelectedItem is null and ToString throws, which ends in the
			// catch below.
			string1 = comboBox1.SelectedItem.ToString();
			//files with setup Preferences
			string[] tempstring2;
				// Reads the file directly with no dialog. Otherwise it parses slot by slot exactly
				// as button113_Click_1 does.
				StreamReader inFile = File.OpenText(path + string1);
				machinefilename = path + string1;
				machinelabel.Text = machinefilename;
				temp = inFile.ReadToEnd();
				inFile.Close();
				char delimiter = '\n';
				string tempstring3 = "";
				tempstring2 = temp.Split(delimiter);
				
				for(int x=0; x < tempstring2.Length-1; x++) //-1 because reading in one extra line when converting
				{
					//read the lines back into the textboxes
					tempstring3 = tempstring2[x];
					if (tempstring3 == tempstring2[0]) {
						tempstring3 = tempstring3.Remove(0, 8);
						BaudRateComboBox.Text = tempstring3;
						
					}
					
					if (tempstring3 == tempstring2[1]) {
						tempstring3 = tempstring3.Remove(0, 6);
						paritycomboBox.Text = tempstring3;
					}
					
					if (tempstring3 == tempstring2[2]) {
						tempstring3 = tempstring3.Remove(0, 8);
						stopbitscomboBox.Text = tempstring3;
					}
					
					if (tempstring3 == tempstring2[3]) {
						tempstring3 = tempstring3.Remove(0, 8);
						databitscomboBox.Text = tempstring3;
					}
					
					if (tempstring3 == tempstring2[4]) {
						tempstring3 = tempstring3.Remove(0, 12);
						handshakecomboBox.Text = tempstring3;
					}
					
					if (tempstring3 == tempstring2[5]) {
						tempstring3 = tempstring3.Remove(0, 9);
						workshifttextBox.Text = tempstring3;
					}
					
					if (tempstring3 == tempstring2[6]) {
						tempstring3 = tempstring3.Remove(0, 7);
						endcodetextBox.Text = tempstring3;
					}
					
					if (tempstring3 == tempstring2[7]) {
						tempstring3 = tempstring3.Remove(0, 13);
						homepositiontextBox.Text = tempstring3;
					}
					
					if (tempstring3 == tempstring2[8]) {
						tempstring3 = tempstring3.Remove(0, 8);
						g98comboBox.Text = tempstring3;
					}
					
					if (tempstring3 == tempstring2[9]) {
						tempstring3 = tempstring3.Remove(0, 13);
						zhometextBox.Text = tempstring3;
						
					}
					
					if (tempstring3 == tempstring2[10]) {
						tempstring3 = tempstring3.Remove(0, 4);
						eorftextBox.Text = tempstring3;
					}
					
					if (tempstring3 == tempstring2[11]) {
						tempstring3 = tempstring3.Remove(0, 4);
						haswcomboBox.Text = tempstring3;
					}
					
					if (tempstring3 == tempstring2[12]) {
						tempstring3 = tempstring3.Remove(0, 5);
						homeYtextBox.Text = tempstring3;
					}
					
					if (tempstring3 == tempstring2[13]) {
						tempstring3 = tempstring3.Remove(0, 5);
						whometextBox.Text = tempstring3;
					}
					
					if (tempstring3 == tempstring2[14]) {
						tempstring3 = tempstring3.Remove(0, 6);
						g43org56comboBox.Text = tempstring3;
					}
					
					if (tempstring3 == tempstring2[15]) {
						tempstring3 = tempstring3.Remove(0, 7);
						percentcomboBox.Text = tempstring3;
					}
					
					if (tempstring3 == tempstring2[16]) {
						tempstring3 = tempstring3.Remove(0, 12);
						dorhcomboBox.Text = tempstring3;
					}
				}
				workshift = workshifttextBox.Text;
				Whomecode = whometextBox.Text;
				Xhomecode = homepositiontextBox.Text;
				Yhomecode = homeYtextBox.Text;
				Zhomecode = zhometextBox.Text;
				EorF = eorftextBox.Text;
				// Reduces EorF to one letter. 'F' is checked second, so text that has both letters
				// becomes "F". Text with neither letter stays as typed.
				if (EorF.IndexOf('E') > -1) {
					EorF = "E";
				}
				if (EorF.IndexOf('F') > -1) {
					EorF = "F";
				}
				// Unlike the dialog loader, this appends a line break and ".%" to the end codes.
				endcodes = endcodetextBox.Text + "\r\n" + ".%";
				offset = g43org56comboBox.Text;
				hasW = haswcomboBox.Text;
				// Unlike the dialog loader, the No branch here hides the W home field but does not
				// clear its text.
				if (hasW.IndexOf('N') > -1 && hasW.IndexOf('o') > -1) {
					HasW= false;
					waxislabel.Text = "Machine does not have W axis";
					wlabel.Visible = false;
					whometextBox.Visible = false;
				}
				
				if (hasW.IndexOf('Y') > -1 && hasW.IndexOf('s') > -1) {
					HasW = true;
					waxislabel.Text = "This Machine has a W axis";
					wlabel.Visible = true;
					whometextBox.Visible = true;
				}
				
				//below is used for G98 option
				G98code = g98comboBox.Text;
				DorH = dorhcomboBox.Text;
				if (G98code.IndexOf('N') > -1 && G98code.IndexOf('o') > -1) {
					G98code = "";
				}
				if (G98code.IndexOf('Y') > -1 && G98code.IndexOf('s') > -1) {
					G98code = "G98";
				}
				//below is used for percent
				string usepercent;
				usepercent = percentcomboBox.Text;
				if (usepercent.IndexOf('N') > -1 && usepercent.IndexOf('o') > -1) {
					percent = false;
				}
				if (usepercent.IndexOf('Y') > -1 && usepercent.IndexOf('s') > -1) {
					percent = true;
				}
				//end preferencdes
		}
		catch (Exception ex) {
			MessageBox.Show ("Failed to open file:" + ex.Message);
		}
	}

	#endregion

	#region NowButton
	private void nowbutton_Click_1(object sender, System.EventArgs e)
	{
		string tempdate;
		string temptime;
		

		// Both parts use the current culture's short formats and are joined by a space.
		tempdate = DateTime.Now.ToShortDateString();
		temptime = DateTime.Now.ToShortTimeString();

		datetextBox.Text = tempdate + " " + temptime;
	}

	#endregion

	#region Send 1
	private void tool1sendbutton_Click_1(object sender, System.EventArgs e)
	{

		try {
			// Checks the row's diameter by parsing it with the current culture and writes back the
			// number's normalized form, so "0.500" appears as "0.5". Empty or non-numeric text
			// shows the message, and the rest of the handler still runs.
			double x = System.Convert.ToDouble(td1textBox.Text);
			TooldesciptiontextBox.Text = x.ToString();
		}
		catch {
			MessageBox.Show("You must enter a decimal value for Diameter!");
		}

		
		
		
			// The tool number fills both the shared tool field and its text box, and it is also
			// used as the offset number.
			tool = tool1textBox.Text;
			toolnumbertextBox.Text = tool;

		offsettextBox.Text = tool1textBox.Text;
		offsettextBox.Text = tool1textBox.Text;
		// Builds a comment with two spaces after the tool number. For example tool "3" and
		// description "Drill" give "(T3  Drill)".
		mdtextBox.Text = "(T" + tool1textBox.Text + "  " + tdes1textBox.Text + ")";
		moptextBox.Text = "(" + mdes1textBox.Text + ")";
	}

	#endregion

	#region Send 2
	/// <summary>
	/// Same steps as the tool 1 handler, but reads the row 2 controls.
	/// </summary>
	private void tool2sendbutton_Click_1(object sender, System.EventArgs e)
	{

		try {
			double x = System.Convert.ToDouble(td2textBox.Text);
			TooldesciptiontextBox.Text = x.ToString();
		}
		catch {
			MessageBox.Show("You must enter a decimal value for Diameter!");
		}

		
			tool = tool2textBox.Text;
			toolnumbertextBox.Text = tool;
		offsettextBox.Text = tool2textBox.Text;
		mdtextBox.Text = "(T" + tool2textBox.Text + "  " + tdes2textBox.Text + ")";
		moptextBox.Text = "(" + mdes2textBox.Text + ")";
	}

	#endregion

	#region Send3
	private void tool3sendbutton_Click_1(object sender, System.EventArgs e)
	{
		try {
			double x = System.Convert.ToDouble(td3textBox.Text);
			TooldesciptiontextBox.Text = x.ToString();
		}
		catch {
			MessageBox.Show("You must enter a decimal value for Diameter!");
		}

			tool = tool3textBox.Text;
			toolnumbertextBox.Text = tool;
		offsettextBox.Text = tool3textBox.Text;
		mdtextBox.Text = "(T" + tool3textBox.Text + "  " + tdes3textBox.Text + ")";
		moptextBox.Text = "(" + mdes3textBox.Text + ")";
	}

	#endregion

	#region Send 4
	private void tool4sendbutton_Click_1(object sender, System.EventArgs e)
	{
		try {
			double x = System.Convert.ToDouble(td4textBox.Text);
			TooldesciptiontextBox.Text = x.ToString();
		}
		catch {
			MessageBox.Show("You must enter a decimal value for Diameter!");
		}

			tool = tool4textBox.Text;
			toolnumbertextBox.Text = tool;
		offsettextBox.Text = tool4textBox.Text;
		mdtextBox.Text = "(T" + tool4textBox.Text + "  " + tdes4textBox.Text + ")";
		moptextBox.Text = "(" + mdes4textBox.Text + ")";
	}

	#endregion

	#region Send 5
	private void tool5sendbutton_Click_1(object sender, System.EventArgs e)
	{
		try {
			double x = System.Convert.ToDouble(td5textBox.Text);
			TooldesciptiontextBox.Text = x.ToString();
		}
		catch {
			MessageBox.Show("You must enter a decimal value for Diameter!");
		}

		
			tool = tool5textBox.Text;
			toolnumbertextBox.Text = tool;
		offsettextBox.Text = tool5textBox.Text;
		mdtextBox.Text = "(T" + tool5textBox.Text + "  " + tdes5textBox.Text + ")";
		moptextBox.Text = "(" + mdes5textBox.Text + ")";
	}

	#endregion

	#region Send 6
	private void tool6sendbutton_Click_1(object sender, System.EventArgs e)
	{

		try {
			double x = System.Convert.ToDouble(td6textBox.Text);
			TooldesciptiontextBox.Text = x.ToString();
		}
		catch {
			MessageBox.Show("You must enter a decimal value for Diameter!");
		}

		
			tool = tool6textBox.Text;
			toolnumbertextBox.Text = tool;

		offsettextBox.Text = tool6textBox.Text;
		mdtextBox.Text = "(T" + tool6textBox.Text + "  " + tdes6textBox.Text + ")";
		moptextBox.Text = "(" + mdes6textBox.Text + ")";
	}

	#endregion

	#region Send 7
	private void tool7sendbutton_Click_1(object sender, System.EventArgs e)
	{


		try {
			double x = System.Convert.ToDouble(td7textBox.Text);
			TooldesciptiontextBox.Text = x.ToString();
		}
		catch {
			MessageBox.Show("You must enter a decimal value for Diameter!");
		}


			tool = tool7textBox.Text;
			toolnumbertextBox.Text = tool;
		offsettextBox.Text = tool7textBox.Text;
		mdtextBox.Text = "(T" + tool7textBox.Text + "  " + tdes7textBox.Text + ")";
		moptextBox.Text = "(" + mdes7textBox.Text + ")";
	}

	#endregion

	#region Send 8
	private void tool8sendbutton_Click_1(object sender, System.EventArgs e)
	{
		try {
			double x = System.Convert.ToDouble(td8textBox.Text);
			TooldesciptiontextBox.Text = x.ToString();
		}
		catch {
			MessageBox.Show("You must enter a decimal value for Diameter!");
		}

		
			tool = tool8textBox.Text;
			toolnumbertextBox.Text = tool;
		offsettextBox.Text = tool8textBox.Text;
		mdtextBox.Text = "(T" + tool8textBox.Text + "  " + tdes8textBox.Text + ")";
		moptextBox.Text = "(" + mdes8textBox.Text + ")";
	}

	#endregion

	#region Send 9
	private void tool9sendbutton_Click_1(object sender, System.EventArgs e)
	{

		try {
			double x = System.Convert.ToDouble(td9textBox.Text);
			TooldesciptiontextBox.Text = x.ToString();
		}
		catch {
			MessageBox.Show("You must enter a decimal value for Diameter!");
		}

		
			tool = tool9textBox.Text;
			toolnumbertextBox.Text = tool;
		offsettextBox.Text = tool9textBox.Text;
		mdtextBox.Text = "(T" + tool9textBox.Text + "  " + tdes9textBox.Text + ")";
		moptextBox.Text = "(" + mdes9textBox.Text + ")";
	}

	#endregion

	#region Send 10
	private void tool10sendbutton_Click_1(object sender, System.EventArgs e)
	{
		try {
			double x = System.Convert.ToDouble(td10textBox.Text);
			TooldesciptiontextBox.Text = x.ToString();
		}
		catch {
			MessageBox.Show("You must enter a decimal value for Diameter!");
		}

		
			tool = tool10textBox.Text;
			toolnumbertextBox.Text = tool;
		offsettextBox.Text = tool10textBox.Text;
		mdtextBox.Text = "(T" + tool10textBox.Text + "  " + tdes10textBox.Text + ")";
		moptextBox.Text = "(" + mdes10textBox.Text + ")";
	}

	#endregion

	#region Send 11
	/// <summary>
	/// Row 11 version of the same copy steps.
	/// </summary>
	private void tool11sendbutton_Click_1(object sender, System.EventArgs e)
	{
		try {
			double x = System.Convert.ToDouble(td11textBox.Text);
			TooldesciptiontextBox.Text = x.ToString();
		}
		catch {
			MessageBox.Show("You must enter a decimal value for Diameter!");
		}

		
			tool = tool11textBox.Text;
			toolnumbertextBox.Text = tool;
		offsettextBox.Text = tool11textBox.Text;
		mdtextBox.Text = "(T" + tool11textBox.Text + "  " + tdes11textBox.Text + ")";
		moptextBox.Text = "(" + mdes11textBox.Text + ")";
	}

	#endregion

	#region Send 12
	/// <summary>
	/// Row 12 version, the last tool row.
	/// </summary>
	private void tool12sendbutton_Click_1(object sender, System.EventArgs e)
	{
		try {
			double x = System.Convert.ToDouble(td12textBox.Text);
			TooldesciptiontextBox.Text = x.ToString();
		}
		catch {
			MessageBox.Show("You must enter a decimal value for Diameter!");
		}

		
			tool = tool12textBox.Text;
			toolnumbertextBox.Text = tool;
		offsettextBox.Text = tool12textBox.Text;
		mdtextBox.Text = "(T" + tool12textBox.Text + "  " + tdes12textBox.Text + ")";
		moptextBox.Text = "(" + mdes12textBox.Text + ")";
	}

	#endregion

	#region SetupSendButton
	private void setupsendbutton_Click_1(object sender, System.EventArgs e)
	{
		// Keeps the existing sheet text so the new page can be added after it.
		string firsttxt = textBox9.Text;
		// Header lines are followed by a separator and one line per tool row 1 to 12, with the
		// fields in each row separated by "|   ".
		string secondtxt = "Customer - " + customertextBox.Text + "\r\n" + "Tape # " + tapetextBox.Text + "\r\n" + "Date " + datetextBox.Text + "\r\n" + "Part # " + parttextBox.Text + "\r\n" + "Revision # " + revisiontextBox.Text + "\r\n" + "Machine " + machinetextBox.Text + "\r\n" + "Operation # " + operationtextBox.Text + "\r\n" + "Operation Descp. " + opdesriptiontextBox.Text + "\r\n" + "______________________________________________________________________________\r\n" + "Tool #     Tool Description        Maching Description\r\n" + tool1textBox.Text + "|   " + tdes1textBox.Text + "|   " + mdes1textBox.Text + "\r\n" + tool2textBox.Text + "|   " + tdes2textBox.Text + "|   " + mdes2textBox.Text + "\r\n" + tool3textBox.Text + "|   " + tdes3textBox.Text + "|   " + mdes3textBox.Text + "\r\n" + tool4textBox.Text + "|   " + tdes4textBox.Text + "|   " + mdes4textBox.Text + "\r\n" + tool5textBox.Text + "|   " + tdes5textBox.Text + "|   " + mdes5textBox.Text + "\r\n" + tool6textBox.Text + "|   " + tdes6textBox.Text + "|   " + mdes6textBox.Text + "\r\n" + tool7textBox.Text + "|   " + tdes7textBox.Text + "|   " + mdes7textBox.Text + "\r\n" + tool8textBox.Text + "|   " + tdes8textBox.Text + "|   " + mdes8textBox.Text + "\r\n" + tool9textBox.Text + "|   " + tdes9textBox.Text + "|   " + mdes9textBox.Text + "\r\n" + tool10textBox.Text + "|   " + tdes10textBox.Text + "|   " + mdes10textBox.Text + "\r\n" + tool11textBox.Text + "|   " + tdes11textBox.Text + "|   " + mdes11textBox.Text + "\r\n" + tool12textBox.Text + "|   " + tdes12textBox.Text + "|   " + mdes12textBox.Text;

		// The first page is the sheet followed by a form feed. Each later press adds "\r\n", a
		// form feed, the new sheet and another form feed. After two presses the text is
		// "P1\f\r\n\fP2\f".
		if (textBox9.Text == "") {
			textBox9.Text = secondtxt + "\f";
		}
		else {
			textBox9.Text= firsttxt + "\r\n" + "\f" + secondtxt +  "\f";

		}
	}

	#endregion

	#region TAB PAGE 1 LEAVE
	private void tabPage1_Leave(object sender, System.EventArgs e)
	{
		// This only warns while a pattern is open. The tab change still goes ahead.
		if (startpattern) {
			MessageBox.Show
				("You must end the pattern before continuing"+"\r\n"+"If you have to insert an end Pattern go to the edit tab"+"\r\n"+"and select the line after the pattern then press the insert button"+"\r\n"+"then select end pattern on the pop up menu"+"\r\n"+"after filling out information click finish insert");
		}
	}

	#endregion

	#region End Pattern Button
	private void button54_Click(object sender, System.EventArgs e)
	{
		// Clears any edit in progress first, so controls left visible by an earlier insert do not
		// mix with this one.
		canceledit();
		// The mode code for an end-pattern insert. The radio handlers react only to code 200, so
		// they leave this panel alone.
		insertcode = 9123;
		label73.Visible = true;
		label73.Text = "Insert End Pattern";
		groupBox10.Visible = true;
		edit1radioButton.Visible = true;
		edit1radioButton.Text = "Plus";
		edit2radioButton.Visible = true;
		edit2radioButton.Text = "Minus";
		edit1label.Visible = true;
		edit1label.Text = "Pattern Comment";
		edit1.Visible = true;
	}

	#endregion

	#region  G41, G42, G40 axis labels
	/// <summary>
	/// Each handler only sets the axis letter shown in its label, with three leading spaces for
	/// alignment.
	/// </summary>
	private void g41xradioButton_CheckedChanged(object sender, System.EventArgs e)
	{
		g41axislabel.Text = "   X";
	}
	private void g41yradioButton_CheckedChanged(object sender, System.EventArgs e)
	{
		g41axislabel.Text = "   Y";
	}
	private void g42xradioButton_CheckedChanged(object sender, System.EventArgs e)
	{
		g42axislabel.Text = "   X";
	}
	private void g42yradioButton_CheckedChanged(object sender, System.EventArgs e)
	{
		g42axislabel.Text = "   Y";
	}
	private void g40xradioButton_CheckedChanged(object sender, System.EventArgs e)
	{
		g40axislabel.Text = "   X";
	}
	private void g40yradioButton_CheckedChanged(object sender, System.EventArgs e)
	{
		g40axislabel.Text = "   Y";
	}

	#endregion

	private void tabPage2_Click(object sender, System.EventArgs e)
	{

	}

	#region G41 G42 G40 Insert Button
	private void button55_Click(object sender, System.EventArgs e)
	{
		canceledit();
		// The mode code for a cutter-comp insert. It sets up the G40/G41/G42 choice with X, Y,
		// offset and feedrate fields.
		insertcode = 404142;
			label73.Visible = true;
		label73.Text = "Insert  Cutter Comp";
		groupBox10.Visible = true;
		edit1radioButton.Visible = true;
		edit1radioButton.Text = "G40 (Cancel)";
		edit2radioButton.Visible = true;
		edit2radioButton.Text = "G41 (Left)";
		edit3radioButton.Visible = true;
		edit3radioButton.Text = "G42 (Right)";
		edit1.Visible = true;
		edit1label.Visible = true;
		edit1label.Text = "           X position";
		edit2label.Visible = true;
		edit2label.Text = "             Y position";
		edit2.Visible = true;
		edit3label.Visible = true;
		edit3label.Text = "             Offset #";
		edit3.Visible = true;


		//Feedrate
		edit6.Visible = true;
		edit6label.Visible = true;
		edit6label.Text = "         Feedrate";

		groupBox11.Visible = true;
		edit6radioButton.Visible = true;
		edit6radioButton.Text = "X Axis";
		edit7radioButton.Visible = true;
		edit7radioButton.Text = "Y Axis";


		// Hidden so that only the X and Y axis choices appear in the second group.
		radioButton8.Visible = false;
	}

	#endregion

	private void newToolStripMenuItem1_Click(object sender, System.EventArgs e)
	{
		// Closes this form and opens a new AngleForm, so all fields start from the designer's
		// defaults.
		Close();
		Form myform = new AngleForm();
		myform.Show();
	}

	#region Angleinfotextbox button
	private void button59_Click(object sender, System.EventArgs e)
	{

		// retval stops the second block from running in the same click right after the first one
		// sets bigeditbox. Without it, one click would expand the box and then shrink it straight
		// back.
		int retval = 1;

		if (bigeditbox == false && retval == 1) {

			angleinfotextBox.Parent = this;
			// Sizes the box from the current client area. For example a 1000×700 client gives a
			// box 500 wide and 675 tall, starting at (3, 24).
			rect = ClientRectangle;
			screenw = rect.Width;
			screenhalfw = screenw / 2;
			screenh = rect.Height;
			screenhalfh = screenh / 2;
			angleinfotextBox.Top = 24;
			angleinfotextBox.Left = 3;
			angleinfotextBox.Width = screenhalfw;
			angleinfotextBox.Height = screenh - 25;
			angleinfotextBox.BringToFront();


			bigeditbox = true;
			button59.Text = "Shrink EditBox";
			retval = 0;
			// button1_Click runs after the resize in both directions.
			button1_Click(sender, e);
		}

		if (bigeditbox == true && retval == 1) {
			angleinfotextBox.Parent = tabPage24;
			rect = ClientRectangle;
			screenw = rect.Width;
			screenhalfw = screenw / 2;
			screenh = rect.Height;
			screenhalfh = screenh / 2;

			//old setup
			angleinfotextBox.Top = 360;
			// Puts the box back on tabPage24 at its fixed size of 470×315, starting at (2, 360).
			angleinfotextBox.Left = 2;
			angleinfotextBox.Height = 315;
			angleinfotextBox.Width =470;
			bigeditbox = false;
			button59.Text = "Expand EditBox";
			button1_Click(sender, e);
		}
	}
	#endregion

	#region Angleinfotextbox change font button
	private void button60_Click(object sender, System.EventArgs e)
	{
		FontDialog fd = new FontDialog();
		fd.ShowColor = true;
		fd.Font = angleinfotextBox.Font;
		fd.Color = angleinfotextBox.ForeColor;

		// Applies both font and colour unless the dialog is cancelled. ShowColor makes the dialog
		// return a colour too.
		if (!(fd.ShowDialog() == DialogResult.Cancel)) {
			angleinfotextBox.Font = fd.Font;
			angleinfotextBox.ForeColor = fd.Color;
		}
	}
	#endregion

	#region Draw Edit window expand/shrink button
	private void button61_Click(object sender, System.EventArgs e)
	{

		// Same toggle pattern as the info box, using biganglebox and putting the box back on
		// tabPage1 at 470×200.
		int retval = 1;

		if (biganglebox == false && retval == 1) {

			drawedittextBox.Parent = this;
			rect = ClientRectangle;
			screenw = rect.Width;
			screenhalfw = screenw / 2;
			screenh = rect.Height;
			screenhalfh = screenh / 2;
			drawedittextBox.Top = 24;
			drawedittextBox.Left = 3;
			drawedittextBox.Width = screenhalfw;
			drawedittextBox.Height = screenh - 25;
			drawedittextBox.BringToFront();


			biganglebox = true;
			button61.Text = "Shrink EditBox";
			retval = 0;
			button1_Click(sender, e);
		}

		if (biganglebox == true && retval == 1) {
			drawedittextBox.Parent = tabPage1;
			rect = ClientRectangle;
			screenw = rect.Width;
			screenhalfw = screenw / 2;
			screenh = rect.Height;
			screenhalfh = screenh / 2;

			//old setup
			drawedittextBox.Top = 473;
			drawedittextBox.Left = 2;
			drawedittextBox.Height = 200;
			drawedittextBox.Width = 470;
			biganglebox = false;
			button61.Text = "Expand EditBox";
			button1_Click(sender, e);
		}
	}
	#endregion

	#region ChangeFont/Color DrawEdit
	private void button62_Click(object sender, System.EventArgs e)
	{
		FontDialog fd = new FontDialog();
		fd.ShowColor = true;
		fd.Font = drawedittextBox.Font;
		fd.Color = drawedittextBox.ForeColor;

		if (!(fd.ShowDialog() == DialogResult.Cancel)) {
			drawedittextBox.Font = fd.Font;
			drawedittextBox.ForeColor = fd.Color;
		}
	}

	#endregion

	#region Expand/Shrink BIG PANEL
	private void button75_Click(object sender, System.EventArgs e)
	{
		int retval = 1;
		// Toggles the setup-sheet text box between the full-height left half of the form and its
		// place in panel5. This toggle does not call button1_Click.
		if (expand == false && retval == 1) {
			textBox9.Parent = this;
			rect = ClientRectangle;
			screenw = rect.Width;
			screenhalfw = screenw / 2;
			screenh = rect.Height;
			screenhalfh = screenh / 2;
			textBox9.Top = 24;
			textBox9.Left = 3;
			textBox9.Width = screenhalfw;
			textBox9.Height = screenh - 25;
			textBox9.BringToFront();
			button75.Text = "Shrink";
			expand = true;
			retval = 0;
		}
		if (expand == true && retval == 1) {
			textBox9.Parent = panel5;
			rect = ClientRectangle;
			screenw = rect.Width;
			screenhalfw = screenw / 2;
			screenh = rect.Height;
			screenhalfh = screenh / 2;

			//old setup
			textBox9.Top = 290;
			textBox9.Left = 2;
			textBox9.Height = 310;
			textBox9.Width = 309;

			button75.Text = "Expand";
			expand = false;
		}

	}
	#endregion

	#region Shrink all boxes
	private void shrinkallboxes(object sender, System.EventArgs e)
	{

		// Each box is checked against its own flag, so one call shrinks every box that is expanded
		// and needs no retval guard. panel5 is made visible in every branch.
		if (bigeditbox == true) {
			angleinfotextBox.Parent = tabPage24;
			rect = ClientRectangle;
			screenw = rect.Width;
			screenhalfw = screenw / 2;
			screenh = rect.Height;
			screenhalfh = screenh / 2;

			//old setup
			angleinfotextBox.Top = 360;
			angleinfotextBox.Left = 2;
			angleinfotextBox.Height = 315;
			angleinfotextBox.Width = 470;
			bigeditbox = false;
			button59.Text = "Expand EditBox";
			panel5.Visible = true;

			button1_Click(sender, e);
		}

		if (biganglebox == true) {
			drawedittextBox.Parent = tabPage1;
			rect = ClientRectangle;
			screenw = rect.Width;
			screenhalfw = screenw / 2;
			screenh = rect.Height;
			screenhalfh = screenh / 2;

			//old setup
			drawedittextBox.Top = 473;
			drawedittextBox.Left = 2;
			drawedittextBox.Height = 200;
			drawedittextBox.Width = 470;
			biganglebox = false;
			button61.Text = "Expand EditBox";
			panel5.Visible = true;

			button1_Click(sender, e);
		}

		// Puts textBox9 back in panel5 at its fixed 309×310 size.
		if (expand == true) {
			textBox9.Parent = panel5;
			rect = ClientRectangle;
			screenw = rect.Width;
			screenhalfw = screenw / 2;
			screenh = rect.Height;
			screenhalfh = screenh / 2;

			//old setup
			textBox9.Top = 290;
			textBox9.Left = 2;
			textBox9.Height = 310;
			textBox9.Width = 309;

			button75.Text = "Expand";
			expand = false;
			panel5.Visible = true;



		}

	}

	#endregion

	#region Setup Sheet Button
	private void button77_Click(object sender, System.EventArgs e)
	{
		// Stops timer01 before showing the tabs, then docks panel5 on the right of tabPage2.
		timer01.Enabled = false;
		tabControl1.Visible = true;
		panel5.Parent = tabPage2;
		panel5.Dock = DockStyle.Right;
		panel5.Visible = true;
	}

	#endregion

	#region RadioButtons for X/Y on Fillet Pattern Insert
	private void edit7radioButton_CheckedChanged(object sender, System.EventArgs e)
	{
		// Only in insert mode 200 does choosing the Y axis show edit8 to edit10, with edit10
		// labelled for a hole count. The X axis radio hides them again.
		if (insertcode == 200) {
			edit8label.Visible = true;
			edit8.Visible = true;
			edit9label.Visible = true;
			edit9.Visible = true;
			edit10label.Text = "# of Holes";
			edit10label.Visible = true;
			edit10.Visible = true;

		}
	}
	private void edit10label_Click(object sender, System.EventArgs e)
	{

	}
	private void edit6radioButton_CheckedChanged(object sender, System.EventArgs e)
	{
		if (insertcode == 200) {
			edit8label.Visible = false;
			edit8.Visible = false;
			edit9label.Visible = false;
			edit9.Visible = false;
			edit10label.Visible = false;
			edit10.Visible = false;
		}
	}

	/// <summary>
	/// In mode 200, radio 1 and radio 3 show the edit6 field and radio 2 and radio 4 hide it.
	/// </summary>
	private void edit1radioButton_CheckedChanged(object sender, System.EventArgs e)
	{
		if (insertcode == 200) {
			edit6label.Visible = true;
			edit6.Visible = true;
		}
	}

	private void edit2radioButton_CheckedChanged(object sender, System.EventArgs e)
	{
		if (insertcode == 200) {
			edit6label.Visible = false;
			edit6.Visible = false;
		}
	}

	private void edit3radioButton_CheckedChanged(object sender, System.EventArgs e)
	{
		if (insertcode == 200) {
			edit6label.Visible = true;
			edit6.Visible = true;
		}
	}

	private void edit4radioButton_CheckedChanged(object sender, System.EventArgs e)
	{
		if (insertcode == 200) {
			edit6label.Visible = false;
			edit6.Visible = false;
		}
	}
	#endregion

	private void metricToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
	{
		this.Text = "CNC Code Shooter Mill Metric";
		MessageBox.Show("Metric Mode");
		// The metric flag and the table text are set together, so the feeds-and-speeds reference
		// always matches the unit mode.
		metric = true;
		//This is Metric For Feeds And Speeds
		textBox19.Text = "Material          Hardness(BHN)         Carbide             HSS\r\nsoft steel              100                   152 - 274              33.5 - 61.\r\nmedium steel     180 - 220         106.68                  21.33 - 33.5\r\nHard steel        220 - 300              76.2                     3.3 - 24.4\r\n                          300 - 400            24.4 - 39.6              6.1 - 15.24 ";
	}

	private void inchesToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
	{
		// Switches back to inches by clearing metric and restoring the inch table.
		this.Text = "CNC Code Shooter Mill Imperial";
		MessageBox.Show("Inches Mode");
		metric = false;
		//This is Inches For Feeds And Speeds
		textBox19.Text = "Material          Hardness(BHN)        Carbide              HSS\r\nsoft steel                 100                   500 - 900         110 - 200\r\nmedium steel       180 - 220               350               70 - 110\r\nHard steel            220 -300                250                  30 - 80\r\n                               300 -400           80 - 130              20 - 50 ";
	}

}
}
