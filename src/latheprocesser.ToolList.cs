/*
 * Handlers for a lathe form that build program text and setup records from its text boxes. The
 * taper and home buttons overwrite the form-level textprog field with a few move lines and append
 * it to the program box textBox6. The twelve tool buttons each copy one row of tool fields into
 * the current-tool boxes and the shared tooln field. The setup button gathers the header fields
 * and all twelve tool rows into a sheet in richTextBox1, so the date button is pressed first if
 * the sheet should carry the current date.
 */
using System;
using System.Windows.Forms;
using System.Management;
using System.Media;
using System.IO.Ports;
namespace CNCCodeShooter3_751
{
	public partial class latheprocesser : System.Windows.Forms.Form
	{
		/// <summary>
		/// Parses each taper field as a number and appends the taper's rapid and feed lines to
		/// textBox6. Any field that does not parse aborts the whole block, so nothing is appended
		/// and one message is shown.
		/// </summary>
		private void anglesendbutton_Click(object sender, System.EventArgs e)
		{
			string ang = "";
			try
			{



				// Each value is parsed with the current culture's number rules and rewritten with
				// "0.0###", which keeps one to four decimals: 2 becomes "2.0" and 1.23456 becomes
				// "1.2346".
				ang = Convert.ToDouble(angleangletextBox.Text).ToString("0.0###");



				// The end Z is later computed from these rounded strings, not from the raw input:
				// start "0.5" and length "2.25" give end Z "-1.75".
				string  anglestart =  Convert.ToDouble(anglestartztextBox.Text).ToString("0.0###");
				string  angleend   =  Convert.ToDouble(angleendxtextBox.Text).ToString("0.0###");
				string  facediameter   =  Convert.ToDouble(facediametertextBox.Text).ToString("0.0###");
				string  anglelength   =  Convert.ToDouble(anglelengthtextBox.Text).ToString("0.0###");
				string  anglefeed   =  Convert.ToDouble(anglefeedtextBox.Text).ToString("0.0###");
				string  angletoolradius   =  Convert.ToDouble(angletoolradiustextBox.Text).ToString("0.0###");

				// The taper is written as the moves the parser reads: a rapid to the face diameter
				// at the start Z, then a feed to the end X over the length toward -Z.
				textprog = "rapid***^X" + facediameter + "***^Z" + anglestart + "\r\n" +
					"feed***^X" + angleend + "***^Z" + (double.Parse(anglestart) - double.Parse(anglelength)).ToString("0.0###") +
					" F" + anglefeed + "\r\n";

				// textprog is a form-level field that the home button also overwrites, so at this
				// point it holds only this taper block.
				textBox6.AppendText(textprog);
				textBox6.ScrollToCaret();
			}


			catch
			{
				MessageBox.Show ("Value is in incorrest format");
			}
		}

		/// <summary>
		/// Loads tool row 1 into the current-tool fields. tooln and toolnumbertextBox get the tool
		/// number, and the description box gets a parenthesized comment: tool 3 with description
		/// Facing gives "(T3  Facing)", with two spaces. The comments box gets the machining text
		/// in parentheses, which is "()" when that field is empty. The buttons for rows 2 to 12
		/// below do the same with their own fields.
		/// </summary>
		private void tool1sendbutton_Click(object sender, System.EventArgs e)
		{
			try{
				// tooln is shared by all twelve buttons, so the last row sent replaces any earlier
				// tool number.
				tooln =  tool1textBox.Text;


				toolnumbertextBox.Text = tooln;


				TooldesciptiontextBox.Text = "(T" + tool1textBox.Text  + "  " + tdes1textBox.Text  + ")" ;

				morecommentstextBox.Text = "(" + mdes1textBox.Text + ")";
			}
			catch
			{
				MessageBox.Show ("You must enter a value!");
			}
				
		}

		private void tool2sendbutton_Click(object sender, System.EventArgs e)
		{
			try{

				tooln =  tool2textBox.Text;


				toolnumbertextBox.Text = tooln;


				TooldesciptiontextBox.Text = "(T" + tool2textBox.Text  + "  " + tdes2textBox.Text  + ")" ;
				morecommentstextBox.Text = "(" + mdes2textBox.Text + ")";
			}
			catch
			{
				MessageBox.Show ("You must enter a value!");
			}
		}

		private void tool3sendbutton_Click(object sender, System.EventArgs e)
		{
			try{

				tooln =  tool3textBox.Text;


				toolnumbertextBox.Text = tooln;


				TooldesciptiontextBox.Text = "(T" + tool3textBox.Text  + "  " + tdes3textBox.Text  + ")" ;
				morecommentstextBox.Text = "(" + mdes3textBox.Text + ")";
			}
			catch
			{
				MessageBox.Show ("You must enter a value!");
			}
		}

		private void tool4sendbutton_Click(object sender, System.EventArgs e)
		{
			try{

				tooln =  tool4textBox.Text;


				toolnumbertextBox.Text = tooln;


				TooldesciptiontextBox.Text = "(T" + tool4textBox.Text  + "  " + tdes4textBox.Text  + ")" ;
				morecommentstextBox.Text = "(" + mdes4textBox.Text + ")";
			}
			catch
			{
				MessageBox.Show ("You must enter a value!");
			}
		}

		private void tool5sendbutton_Click(object sender, System.EventArgs e)
		{
			try{

				tooln =  tool5textBox.Text;


				toolnumbertextBox.Text = tooln;


				TooldesciptiontextBox.Text = "(T" + tool5textBox.Text  + "  " + tdes5textBox.Text  + ")" ;
				morecommentstextBox.Text = "(" + mdes5textBox.Text + ")";
			}
			catch
			{
				MessageBox.Show ("You must enter a value!");
			}
		}

		private void tool6sendbutton_Click(object sender, System.EventArgs e)
		{
			try{

				tooln =  tool6textBox.Text;


				toolnumbertextBox.Text = tooln;


				TooldesciptiontextBox.Text = "(T" + tool6textBox.Text  + "  " + tdes6textBox.Text  + ")" ;
				morecommentstextBox.Text = "(" + mdes6textBox.Text + ")";
			}
			catch
			{
				MessageBox.Show ("You must enter a value!");
			}
		}

		private void tool7sendbutton_Click(object sender, System.EventArgs e)
		{
			try{

				tooln =  tool7textBox.Text;


				toolnumbertextBox.Text = tooln;


				TooldesciptiontextBox.Text = "(T" + tool7textBox.Text  + "  " + tdes7textBox.Text  + ")" ;
				morecommentstextBox.Text = "(" + mdes7textBox.Text + ")";
			}
			catch
			{
				MessageBox.Show ("You must enter a value!");
			}
		}

		private void tool8sendbutton_Click(object sender, System.EventArgs e)
		{
			try{

				tooln =  tool8textBox.Text;


				toolnumbertextBox.Text = tooln;


				TooldesciptiontextBox.Text = "(T" + tool8textBox.Text  + "  " + tdes8textBox.Text  + ")" ;
				morecommentstextBox.Text = "(" + mdes8textBox.Text + ")";
			}
			catch
			{
				MessageBox.Show ("You must enter a value!");
			}
		}

		private void tool9sendbutton_Click(object sender, System.EventArgs e)
		{
			try{

				tooln =  tool9textBox.Text;


				toolnumbertextBox.Text = tooln;


				TooldesciptiontextBox.Text = "(T" + tool9textBox.Text  + "  " + tdes9textBox.Text  + ")" ;
				morecommentstextBox.Text = "(" + mdes9textBox.Text + ")";
			}
			catch
			{
				MessageBox.Show ("You must enter a value!");
			}
		}

		/// <summary>
		/// Rows 10 to 12 follow the same pattern, and the tool number is copied as typed with no
		/// numeric check.
		/// </summary>
		private void tool10sendbutton_Click(object sender, System.EventArgs e)
		{
			try{

				tooln =  tool10textBox.Text;


				toolnumbertextBox.Text = tooln;


				TooldesciptiontextBox.Text = "(T" + tool10textBox.Text  + "  " + tdes10textBox.Text  + ")" ;
				morecommentstextBox.Text = "(" + mdes10textBox.Text + ")";
			}
			catch
			{
				MessageBox.Show ("You must enter a value!");
			}
		}

		private void tool11sendbutton_Click(object sender, System.EventArgs e)
		{
			try{

				tooln =  tool11textBox.Text;


				toolnumbertextBox.Text = tooln;


				TooldesciptiontextBox.Text = "(T" + tool11textBox.Text  + "  " + tdes11textBox.Text  + ")" ;
				morecommentstextBox.Text = "(" + mdes11textBox.Text + ")";
			}
			catch
			{
				MessageBox.Show ("You must enter a value!");
			}
		}

		private void tool12sendbutton_Click(object sender, System.EventArgs e)
		{
			try{

				tooln =  tool12textBox.Text;


				toolnumbertextBox.Text = tooln;


				TooldesciptiontextBox.Text = "(T" + tool12textBox.Text  + "  " + tdes12textBox.Text  + ")" ;
				morecommentstextBox.Text = "(" + mdes12textBox.Text + ")";
			}
			catch
			{
				MessageBox.Show ("You must enter a value!");
			}
		}

		private void nowbutton_Click(object sender, System.EventArgs e)
		{
			// Both parts use the current culture's short formats and are joined by one space in
			// the date field, which the setup sheet copies.
			string shortdate = System.DateTime.Now.ToShortDateString();
			string time = System.DateTime.Now.ToShortTimeString();

			datetextBox.Text = shortdate + " " + time;

		}

		/// <summary>
		/// Builds a setup sheet and writes it to richTextBox1. The sheet has eight labelled header
		/// lines, a rule line and a column heading, then one row per tool in the form number|
		/// description|   machining text. The last tool row has no trailing line break.
		/// </summary>
		private void setupsendbutton_Click(object sender, System.EventArgs e)
		{
			string temp1 = richTextBox1.Text;
			//进行编辑记录,每一次都添加一起编辑记录
			temp1 = "Customer - " + customertextBox.Text + "\r\n" +
				"Tape # " + tapetextBox.Text + "\r\n" +
				"Date " + datetextBox.Text + "\r\n" +
				"Part # " + parttextBox.Text + "\r\n" +
				"Revision # " + revisiontextBox.Text + "\r\n" +
				"Machine " + machinetextBox.Text + "\r\n" +
				"Operation # " + operationtextBox.Text + "\r\n" +
				"Operation Descp. " + opdesriptiontextBox.Text + "\r\n" +

				"______________________________________________________________________________" + "\r\n" +

				"Tool #     Tool Description        Maching Description" + "\r\n" +

				tool1textBox.Text + "|   " + tdes1textBox.Text + "|   " + mdes1textBox.Text + "\r\n" +

				tool2textBox.Text + "|   " + tdes2textBox.Text + "|   " + mdes2textBox.Text + "\r\n" +

				tool3textBox.Text + "|   " + tdes3textBox.Text + "|   " + mdes3textBox.Text + "\r\n" +

				tool4textBox.Text + "|   " + tdes4textBox.Text + "|   " + mdes4textBox.Text + "\r\n" +

				tool5textBox.Text + "|   " + tdes5textBox.Text + "|   " + mdes5textBox.Text + "\r\n" +

				tool6textBox.Text + "|   " + tdes6textBox.Text + "|   " + mdes6textBox.Text + "\r\n" +

				tool7textBox.Text + "|   " + tdes7textBox.Text + "|   " + mdes7textBox.Text + "\r\n" +

				tool8textBox.Text + "|   " + tdes8textBox.Text + "|   " + mdes8textBox.Text + "\r\n" +

				tool9textBox.Text + "|   " + tdes9textBox.Text + "|   " + mdes9textBox.Text + "\r\n" +

				tool10textBox.Text + "|   " + tdes10textBox.Text + "|   " + mdes10textBox.Text + "\r\n" +

				tool11textBox.Text + "|   " + tdes11textBox.Text + "|   " + mdes11textBox.Text + "\r\n" +

				tool12textBox.Text + "|   " + tdes12textBox.Text + "|   " + mdes12textBox.Text + "";


			// An empty box gets the sheet followed only by a form feed, so every sheet sent ends
			// with "\f" and the next one starts after it.
			if (richTextBox1.Text == ""){
				richTextBox1.Text = temp1 + "\f";

			}

			else if (richTextBox1.Text != ""){
				// When the box already holds text, the sheet follows it after a line break and form
				// feed, and ends with a closing form feed.
				richTextBox1.Text = richTextBox1.Text + "\r\n" + "\f" + temp1 + "\f";
			}


		}

		/// <summary>
		/// Appends two lines, Xhome and then Zhome, to the program box through the shared textprog
		/// field. Unlike the taper button, it reads no input fields.
		/// </summary>
		private void button16_Click(object sender, System.EventArgs e)
		{
			try
			{
				textprog = "Xhome\r\nZhome" + "\r\n";


				textBox6.AppendText(textprog);
				textBox6.ScrollToCaret();
			}


			catch
			{
				MessageBox.Show ("Value is in incorrest format");
			}
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Child components are released only when Dispose is called explicitly with disposing
			// true and the designer container exists; the base form disposes its own resources in
			// every case.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
