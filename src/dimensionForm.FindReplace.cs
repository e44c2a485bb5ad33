/*
 * Find, Find All, Find & Replace and Replace All over the program text in textBox9, plus handlers
 * for locating pickup and quit blocks, resizing edit boxes, fonts, units, a taper calculation,
 * canned-cycle guide lines and appending rows to cutarray. The search methods share findtext,
 * findit, lastposition, startsearch, endsearch, searchhits, lengthoffindtext and target, and each
 * click picks up from the values the last click left. A menu handler picks one of four modes and
 * resets searchhits, and the Find button logic then steps through matches, selecting each one in
 * blue. In Find & Replace mode findnreplace must locate a match before replacebutton_Click can
 * swap it. Replace All runs its own search-and-replace loop inside replacebutton_Click. Rows for
 * the cut list are appended to cutarray, with cutarray2 holding the last complete copy.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.ComponentModel;
using System.Management;
using OpenTK;
using OpenTK.Graphics.OpenGL;
using OpenTK.Input;



namespace CNCCodeShooter3_751
{
    public partial class dimensionForm : Form
    {
        #region Nested
        /// <summary>
        /// Finishes the Find &amp; Replace and Replace All modes. Find &amp; Replace works on the
        /// match position the last Find left in the form's fields; Replace All searches afresh.
        /// </summary>
        void replacebutton_Click(object sender, System.EventArgs e)
        {
            try
            {


                // Single replace uses findit and lastposition from the previous find, so it only
                // acts after a find has located a match, and once for each match.
                if (findreplace) 
                {
                    
                    // lastposition + findit is the match's index in the whole editor text, because
                    // findnreplace keeps lastposition at the start of its search window and findit
                    // relative to that window. With "G1 X1 G1 X2" and two Finds for "G1",
                    // lastposition is 2 and findit is 4, so the match at index 6 is the one
                    // replaced.
                    if (findit > -1 && lengthoffindtext > 0) {
                        target.Remove(lastposition+findit, lengthoffindtext);
                        // The new text is built from the part before the match, the replacement
                        // and the part after it. Replacing "G1" with "G01" at index 6 in "G1 X1 G1
                        // X2" gives "G1 X1 G01 X2". Writing it to textBox9 keeps the editor and
                        // target holding the same text.
                        string s = target.Substring(0, lastposition+findit) + replacestring + target.Substring(lastposition+findit + lengthoffindtext, target.Length - (lastposition + findit + lengthoffindtext));
                        target = s;
                        textBox9.Text = s;
                        // The next Find goes on after the replacement, whose length may differ.
                        lastposition += replacestring.Length - lengthoffindtext;
                        // startsearch is a full-text index in findnreplace, so it moves by the
                        // same length difference; for "G1" to "G01" both shift by one.
                        startsearch += replacestring.Length - lengthoffindtext;
                        // The match is used up; the next Find sets the length again.
                        lengthoffindtext = 0;
                    
                    }
                    
                }

                if (findreplaceall) {
                    // Replace All starts from the top of the current editor text each time it is
                    // run, whatever an earlier search left.
                    lastposition = 0;
                    searchhits = 0;
                    target = textBox9.Text;
                    findtext = findtextBox.Text;
                    // This first IndexOf only decides whether the loop runs at all; the first pass
                    // then finds the first match again through the searchhits == 0 branch.
                    findit = target.IndexOf(findtext);
                    replacestring = replacetextBox.Text;
                    if (findtext != "") {
                    lengthoffindtext = findtext.Length;
                    // z is how much shorter the text gets with each replacement, and it is
                    // negative when the replacement is longer: "G1" replaced by "G01" gives z =
                    // -1.
                    int z = lengthoffindtext - replacestring.Length;
                    // Every pass after the first searches the window that starts just past the
                    // previous replacement and replaces what it finds there. The loop stops on the
                    // pass whose search finds nothing.
                    while (findit > -1) {
                        if (searchhits > 0) {
                            if (findit > -1 && (searchhits) > 0) {
                                // The text is reloaded because the text box now holds the earlier
                                // replacements.
                                target = textBox9.Text;
                                // lastposition becomes the full-text index just past the previous
                                // replacement, the same index at which the window below begins.
                                lastposition += findit + replacestring.Length;
  
                                // endsearch was worked out from the text before the latest
                                // replacement and corrected by z, so startsearch plus endsearch
                                // reaches exactly the end of the current text.
                                string str = target.Substring(startsearch, endsearch);

                                    findit = str.IndexOf(findtext);
                            
                                // startsearch is moved past the match's replacement in
                                // full-text coordinates: the window offset plus the match offset
                                // plus the replacement's length.
                                startsearch = findit + startsearch + replacestring.Length;
                                // Subtracting z turns the length left in the text before this
                                // pass's replacement into the length left after it. With a
                                // 12-character target, startsearch 10 and z = -1, endsearch is 12
                                // - 10 + 1 = 3, the tail of the 13-character result.
                                endsearch = target.Length - startsearch -z;
                                
                                // searchhits also rises on the last, failed search, so it ends one
                                // above the number of replacements made.
                                searchhits++;
                            }
                            
                        // The match sits at lastposition + findit in the whole text, and that is
                        // where the replacement goes.
                        if (findit > -1) {   
                            target.Remove(lastposition+findit, lengthoffindtext);
                            string s = target.Substring(0, lastposition+findit) + replacestring + target.Substring(lastposition+findit + lengthoffindtext, target.Length - (lastposition + findit + lengthoffindtext));
                            target = s;
                            textBox9.Text = s;
                           
                        }
 
                        }
                        // The first pass finds the first match in the whole text, selects and
                        // colours it, and sets the window to begin where its replacement will end.
                        // It then makes the replacement.
                        if (searchhits == 0) {
                            
                        target = textBox9.Text;
                        findit = target.IndexOf(findtext);
                        
                        if (findit > -1) {
                        textBox9.Select(findit, lengthoffindtext);
                        // startsearch is measured in the text after the replacement, which is why
                        // the replacement's length is added and not the find text's.
                        startsearch = findit + replacestring.Length;
                        // For "G1 X1 G1 X2" with "G01": startsearch is 0 + 3 = 3 and endsearch is
                        // 11 - 3 + 1 = 9, the length of " X1 G1 X2" in the new 12-character text.
                        endsearch = target.Length - startsearch - z;
                        textBox9.SelectionColor = System.Drawing.Color.Blue;
                        searchhits++;

                        target.Remove(lastposition+findit, lengthoffindtext);
                        string s = target.Substring(0, lastposition+findit) + replacestring + target.Substring(lastposition+findit + lengthoffindtext, target.Length - (lastposition + findit + lengthoffindtext));
                        target = s;
                        textBox9.Text = s;

                        }
                            
                        }
                        
                        if (findit == -1 && searchhits == 0) {MessageBox.Show("Text not found:");
                        }
                        // Traced on "G1 X1 G1 X2" with "G1" to "G01", the passes leave "G01 X1 G01
                        // X2" and searchhits at 3, so the message reports 2. Resetting searchhits
                        // lets the next run start from the top.
                        if (searchhits > 0 && findit == -1) { MessageBox.Show((searchhits-1) + " instances found:"); searchhits = 0; }

                    }
                    }
                    
                  }
            
            }

            catch (Exception ex)
            {
                // When an exception stops the run, the message is shown and the replacements
                // already written to textBox9 stay in place.
                MessageBox.Show("Error replacing text:" + ex.Message);
            }

        }







        /// <summary>
        /// Steps through matches one click at a time. Unlike findnreplace, it narrows target to the
        /// text after each match, so findit and startsearch are relative to that narrowed text.
        /// lastposition adds up the offsets needed to turn them back into full-text positions.
        /// </summary>
        void findfunction()
        {
  
            try
            {

                 // A Find for another text than the last one starts from the top.
                 if (findtext != findtextBox.Text) searchhits = 0;
                 findtext = findtextBox.Text;
                
                // An empty find box does nothing and shows no message.
                if (findtext != "") {
                    findtext = findtextBox.Text;
                       
                lengthoffindtext = findtext.Length;
               
                
                // Second and later clicks search only the text that follows the previous match.
                if (searchhits > 0) {
                    if (findit > -1 && (searchhits) > 0) {
                          // lastposition moves past the previous match by adding that match's
                          // offset in the old window plus its length.
                          lastposition += findit + lengthoffindtext;
                         // The window is the rest of the previous window after the match, and
                         // endsearch is its length, so the Substring ends exactly at the end of
                         // the text.
                         target = target.Substring(startsearch, endsearch);

                           // With "G1 X1 G1 X2", the first click gives findit 0, startsearch 2 and
                           // endsearch 9. The second click gives lastposition 2, the window " X1
                           // G1 X2" and findit 4, so the selection lands at 6.
                           findit = target.IndexOf(findtext);
                            
                           
                         
                            startsearch = findit + lengthoffindtext;
                            endsearch = target.Length - startsearch;
                            
                           // The selection is placed in full-text coordinates: the window's start
                           // plus the offset inside it.
                           textBox9.Select(lastposition+findit, lengthoffindtext); 
                           textBox9.SelectionColor = System.Drawing.Color.Blue;
                        searchhits++;
                        
              }
                }
                        // A first click, or one after a reset, searches the whole text from index
                        // 0.
                        if (searchhits == 0) {
                        lastposition = 0;
                        target = textBox9.Text;
                        findit = target.IndexOf(findtext);
                        
                        if (findit > -1) {textBox9.Select(findit, lengthoffindtext);
                        startsearch = findit + lengthoffindtext;
                        endsearch = target.Length - startsearch;
                        textBox9.SelectionColor = System.Drawing.Color.Blue;
                        searchhits++; }
                            
                        }

                       
                        if (findit == -1 && searchhits == 0) {MessageBox.Show("Text not found:");
                        }
                        // Once no further match is found, searchhits is reset, so the next click
                        // starts again from the top.
                        if (searchhits > 0 && findit == -1) { MessageBox.Show("No more instances found:"); searchhits = 0; }

                    }

           
            }

            catch (Exception ex)
            {
                MessageBox.Show("Error finding text:" + ex.Message);
            }

            

        }

         /// <summary>
         /// Does the Find step for Find &amp; Replace. On every click it reloads the full text,
         /// because replacebutton_Click may have changed it. It keeps startsearch as a full-text
         /// index instead of narrowing target, so lastposition + findit stays the match's index in
         /// the whole text for replacebutton_Click.
         /// </summary>
         void findnreplace()
        {
            
            try
            {

                
                if (findtext != findtextBox.Text) searchhits = 0;
                findtext = findtextBox.Text;
                // The replacement text is read here, so replacebutton_Click uses what the box held
                // at the last Find.
                replacestring = replacetextBox.Text;
                
                if (findtext != "") {
                       
                lengthoffindtext = findtext.Length;
               
                
                if (searchhits > 0) {
                    if (findit > -1 && (searchhits) > 0) {
                           target = textBox9.Text;
                          // lastposition becomes the full-text index just after the previous
                          // match. After a replace, replacebutton_Click has already moved it by
                          // the length difference, so it still lands after the new text.
                          lastposition += findit + lengthoffindtext;
                  
                        string str = target.Substring(startsearch, endsearch);

                           findit = str.IndexOf(findtext);
                            
                           
                         
                            // After a first match at 0 with length 2, startsearch is 2; a match at
                            // 4 in the window then gives startsearch 2 + 4 + 2 = 8.
                            startsearch = findit + startsearch + lengthoffindtext;
                            // endsearch is the number of characters from startsearch to the end of
                            // the whole text.
                            endsearch = target.Length - startsearch;
                            
                           textBox9.Select(lastposition+findit, lengthoffindtext); 
                           textBox9.SelectionColor = System.Drawing.Color.Blue;
                            
                               searchhits++;
                        
              }
                }
                        if (searchhits == 0) {
                        lastposition = 0;
                        target = textBox9.Text;
                        findit = target.IndexOf(findtext);
                        
                        if (findit > -1) {textBox9.Select(findit, lengthoffindtext);
                        startsearch = findit + lengthoffindtext;
                        endsearch = target.Length - startsearch;
                        textBox9.SelectionColor = System.Drawing.Color.Blue;
                        searchhits++; }
                            
                        }

                       
                        if (findit == -1 && searchhits == 0) {MessageBox.Show("Text not found:");
                        }
                        if (searchhits > 0 && findit == -1) { MessageBox.Show("No more instances found:"); searchhits = 0; }

                    }

      
            }

            catch (Exception ex)
            {
                MessageBox.Show("Error finding text:" + ex.Message);
            }

            

        }
         
         
             /// <summary>
             /// Each mode menu sets one of the four mode flags and clears the other three. It
             /// resets searchhits so the next search starts at the top, and it shows or hides the
             /// replace controls for that mode.
             /// </summary>
             void findToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            searchhits = 0;
            find = true;
            findall = false;
            findreplace = false;
            findreplaceall = false;
 
            findpanel.Visible = true;
            
             replacelabel.Visible = false;
                 replacetextBox.Visible = false;
                 replacebutton.Visible = false;
            
            
        }
             
        /// <summary>
        /// In this mode replacebutton_Click swaps only the match the last Find selected.
        /// </summary>
        void findAndReplaceToolStripMenuItem1_Click(object sender, System.EventArgs e)
        {
            searchhits = 0;
            find = false;
            findall = false;
            findreplace = true;
            findreplaceall = false;
            findpanel.Visible = true;
                
             	 replacelabel.Visible = true;
                 replacebutton.Visible = true;
                 replacebutton.Text = "Replace";
                 replacetextBox.Visible = true;
  
            
        }
        
        /// <summary>
        /// In this mode one click on the replace button replaces every match from the top of the
        /// text.
        /// </summary>
        void replaceAllToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            searchhits = 0;
            find = false;
            findall = false;
            findreplace = false;
            findreplaceall = true; 
            findpanel.Visible = true;
            
            	 replacelabel.Visible = true;
                 replacebutton.Visible = true;
                 replacebutton.Text = "Replace All";
                 replacetextBox.Visible = true;
            
        }
       
        /// <summary>
        /// Find All shares the panel with Find but relabels Findbutton and hides the replace
        /// controls.
        /// </summary>
        void findAllToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            searchhits = 0;
            find = false;
            findall = true;
            findreplace = false;
            findreplaceall = false;
            Findbutton.Text = "Find All";
            findpanel.Visible = true;
            
             replacelabel.Visible = false;
                 replacebutton.Visible = false;
                 replacebutton.Text = "Replace All";
                 replacetextBox.Visible = false;
            
        }
         
        /// <summary>
        /// Selects and colours every match in one call by repeating the findfunction steps in a
        /// loop until a search fails, then reports the count. Matches are selected and coloured in
        /// turn, so each one keeps its blue colour after the selection moves on.
        /// </summary>
        void findallfunction()
        {
            
            try
            {

                
                 findtext = findtextBox.Text;
                
                if (findtext != "") {
                    findtext = findtextBox.Text;
                       
                lengthoffindtext = findtext.Length;
               target= textBox9.Text;
               findit = target.IndexOf(findtext);
               // The loop stops on the first pass whose search comes back at -1.
               while (findit > -1)
               {
                if (searchhits > 0) {
                    if (findit > -1 && (searchhits) > 0) {
                          // As in findfunction, lastposition adds up offsets so that lastposition
                          // + findit is a full-text index.
                          lastposition += findit + lengthoffindtext;
                         target = target.Substring(startsearch, endsearch);

                           findit = target.IndexOf(findtext);
                            
                           
                         
                            startsearch = findit + lengthoffindtext;
                            endsearch = target.Length - startsearch;
                            
                           textBox9.Select(lastposition+findit, lengthoffindtext); 
                           textBox9.SelectionColor = System.Drawing.Color.Blue;
                        searchhits++;
                        
              }
                    
                }
                        // The first pass searches the whole text from index 0 and counts the first
                        // match.
                        if (searchhits == 0) {
                        lastposition = 0;
                        target = textBox9.Text;
                        findit = target.IndexOf(findtext);
                        
                        if (findit > -1) {textBox9.Select(findit, lengthoffindtext);
                        startsearch = findit + lengthoffindtext;
                        endsearch = target.Length - startsearch;
                        textBox9.SelectionColor = System.Drawing.Color.Blue;
                        searchhits++; }
                            
                        }
                        if (findit == -1 && searchhits == 0) {MessageBox.Show("Text not found:");
                        }
                        // searchhits also counts the final failed search, so searchhits - 1 is the
                        // number of matches: for "G1" in "G1 X1 G1 X2" it ends at 3 and reports 2.
                        if (searchhits > 0 && findit == -1) {  MessageBox.Show((searchhits-1).ToString()+ "  Instances found."); searchhits = 0; }

               
               }

                    }

      
            
                        
                
            }

            catch (Exception ex)
            {
                MessageBox.Show("Error finding text:" + ex.Message);
            }

            

        }
        
        void draweditcomboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        void drawedittextBox_TextChanged(object sender, System.EventArgs e)
        {
            // Any edit in the draw edit box marks the session as changed.
            sessionchanged = true;
        }
        void textBox9_TextChanged(object sender, EventArgs e)
        {
            // Any edit in the program editor marks the program as changed.
            programchanged = true;
            
        
            textBox9.SelectionBackColor = System.Drawing.Color.White;

        }
        void contextMenuStrip2_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }
        void cutToolStripMenuItem1_Click(object sender, EventArgs e)
        {
        }
        void copyToolStripMenuItem1_Click(object sender, EventArgs e)
        {
        }
        void pasteToolStripMenuItem1_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Scans the editor line by line for N-numbered blocks whose number equals pickup or quit.
        /// It records the zero-based line index of each in linenumberpickup or linenumberquit and
        /// shows it in textBox20 or textBox21.
        /// </summary>
        void findPandQ()
	    {
		try
		{

			
			label265.Text = "FindP&Q";
			int pos1 = 1;
			String chenks = "1";
			String number = "";
			int firstnumber = 10;
			String searchfor = "N" + firstnumber.ToString();
            char[] delimiterChars = { 'N' };
            char[] delimiterChars2= { '\n' };
            string text;
            string[] words;
            String words1;
		    text = "";
			// Splitting on '\n' makes words[i] the editor's line i, so i is a zero-based line
			// index.
			words = textBox9.Text.Split(delimiterChars2);
			words1 = words[0];
            
          
            for (int i = 0; i < words.Length; i++)
			{
				pos1 = 0;
				text = words[i];
				// Only lines whose first character is N are read.
				if (text.IndexOf("N") == 0) 
				{
				
					// pos1 moves only on an N or a digit, and at most once per pass, so it ends as
					// the length of the run of N and digits at the start of the line; for "N120
					// G1" it ends at 4.
					for (int j = 0; j < text.Length; j++)
					{
						chenks = text.Substring(pos1, 1);
						if (chenks == "1" || chenks == "2" || chenks == "3" || chenks == "4" || chenks == "5" || chenks == "6" || chenks == "7" || chenks == "8" || chenks == "9" || chenks == "0" || chenks == "N")
						{
							pos1 += 1;
						}
						
					}
					

					// Dropping the leading N leaves the digits, so "N120 G1" gives "120". An N
					// with no digits after it gives an empty string, Parse throws, and the catch
					// ends the whole scan.
					number = text.Substring(1, pos1-1);
					nNumber = Int32.Parse(number);
                    // When several lines carry the same number, each match overwrites the last, so
                    // the last such line is kept.
                    if (nNumber == quit)
                    {
                        linenumberquit = i;
                        textBox21.Text = linenumberquit.ToString();
                    }
                    if (nNumber == pickup)
                    {
                        linenumberpickup = i;
                        textBox20.Text = linenumberpickup.ToString();
                    }
                    // nNumberp and nNumberq keep the matched N numbers themselves, next to the
                    // line indexes.
                    if (nNumber == pickup)
                    {
                        nNumberp = nNumber;
                    }
                    if (nNumber == quit)
                    {
                        nNumberq = nNumber;
                    }
                    
				}

            }
        }

		catch (Exception ex)
		{
		   MessageBox.Show("Failed to Find P or Q:" + ex.Message);

		}

	}
        /// <summary>
        /// Sets up the edit panel to insert an end-pattern line after canceledit has run.
        /// insertcode 9123 marks the insert type, and only the OD/ID choice and a comment field are
        /// shown.
        /// </summary>
        void button8_Click(object sender, System.EventArgs e)
        {
            canceledit();
            insertcode = 9123;
            label73.Visible = true;
            label73.Text = "Edit Mode Insert End Pattern";
            groupBox10.Visible = true;
            edit1radioButton.Visible = true;
            edit1radioButton.Text = "OD";
            edit2radioButton.Visible = true;
            edit2radioButton.Text = "ID";
          

            
            edit1label.Visible = true;
            edit1label.Text = "Pattern Comment";
           
            edit1.Visible = true;
            
        }

        void tabPage1_Leave(object sender, EventArgs e)
        {
           
            // This only shows a warning; the tab still changes while startpattern is set.
            if (startpattern)
            {
                MessageBox.Show("You must end the pattern before continuing\r\nIf you have to insert an end Pattern go to the edit tab\r\nand select the line after the pattern then press the insert button\r\nthen select end pattern on the pop up menu\r\nafter filling out information click finish insert");
            }
        }

       

      

       

       

        void tabPage1_Click(object sender, EventArgs e)
        {

        }
        
        void tabPage22_Click(object sender, EventArgs e)
        {
         

            
           
        }
        /// <summary>
        /// Closes this form and opens a fresh dimensionForm, so the new window starts with its own
        /// fields and none of this instance's state.
        /// </summary>
        void newToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            this.Close();
         
            Form form1 = new dimensionForm();
            form1.Show();
        }

       

        /// <summary>
        /// Toggles drawedittextBox between its place on tabPage1 and a tall box over the whole
        /// form. z keeps the second branch from running right after the first, which has just set
        /// biganglebox true and would otherwise shrink the box again at once.
        /// </summary>
        void button61_Click(object sender, System.EventArgs e)
        {
        
            int z=1;
            
            if (!biganglebox && z == 1)
            {
                tooledge = 0;
                drawedittextBox.Parent = (Control)this;
                // The screen size fields are refreshed from the client area before they size the
                // box; a client height of 700 gives a box 675 high.
                rect = this.ClientRectangle;
				screenw = rect.Width;
				screenhalfw = screenw / 2;
				screenh = rect.Height;
				screenhalfh = screenh / 2;
                drawedittextBox.Top = 24;
                drawedittextBox.Left = 3;
                drawedittextBox.Width = 440;
                drawedittextBox.Height = screenh - 25;
                // Once the box is a child of the form, BringToFront draws it above the form's
                // other controls.
                drawedittextBox.BringToFront();
                biganglebox = true;
                button61.Text = "Shrink EditBox";
                z = 0;
                redraw();
            }
            if (biganglebox && z == 1)
            {
                // Shrinking puts the box back on tabPage1 at its fixed position and size.
                drawedittextBox.Parent = (Control)tabPage1;
                rect = this.ClientRectangle;
				screenw = rect.Width;
				screenhalfw = screenw / 2;
				screenh = rect.Height;
				screenhalfh = screenh / 2;
                drawedittextBox.Top = 473;
                drawedittextBox.Left = 2;
                drawedittextBox.Height = 200;
                drawedittextBox.Width = 470;
                biganglebox = false;
                button61.Text = "Expand EditBox";
                redraw();
            }
          
        }//end of expand drawedittextbox

        /// <summary>
        /// Shows a font dialog primed with the edit box's font and colour. Cancel leaves both
        /// unchanged. ShowColor lets the user pick a colour, and that colour is copied to
        /// ForeColor.
        /// </summary>
        void button62_Click(object sender, System.EventArgs e)
        {
            FontDialog fontDialog1 = new FontDialog();

            fontDialog1.ShowColor = true;

            fontDialog1.Font = drawedittextBox.Font;
            fontDialog1.Color = drawedittextBox.ForeColor;
            if (fontDialog1.ShowDialog() != DialogResult.Cancel)
            {

                drawedittextBox.Font = fontDialog1.Font;
                drawedittextBox.ForeColor = fontDialog1.Color;
            }
        }

        /// <summary>
        /// Same toggle as button61_Click, here for angleinfotextBox and tabPage24, with the
        /// expanded box half the client width.
        /// </summary>
        void button59_Click(object sender, System.EventArgs e)
        {

            int z = 1;

            if (!bigeditbox && z == 1)
            {
                angleinfotextBox.Parent = (Control)this;
                rect = this.ClientRectangle;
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
                z = 0;
                redraw();
            }
            if (bigeditbox && z == 1)
            {
                angleinfotextBox.Parent = (Control)tabPage24;
                rect = this.ClientRectangle;
                screenw = rect.Width;
                screenhalfw = screenw / 2;
                screenh = rect.Height;
                screenhalfh = screenh / 2;
                angleinfotextBox.Top = 360;
                angleinfotextBox.Left = 2;
                angleinfotextBox.Height = 315;
                angleinfotextBox.Width = 470;
                bigeditbox = false;
                button59.Text = "Expand EditBox";
                redraw();
            }
         
        }//end of expand angleinfotextBox
        /// <summary>
        /// Same font and colour dialog as button62_Click, applied to angleinfotextBox.
        /// </summary>
        void button60_Click(object sender, System.EventArgs e)
        {
            FontDialog fontDialog1 = new FontDialog();

            fontDialog1.ShowColor = true;

            fontDialog1.Font = angleinfotextBox.Font;
            fontDialog1.Color = angleinfotextBox.ForeColor;
            if (fontDialog1.ShowDialog() != DialogResult.Cancel)
            {

                angleinfotextBox.Font = fontDialog1.Font;
                angleinfotextBox.ForeColor = fontDialog1.Color;
            }


        }
        /// <summary>
        /// Same toggle for the program editor textBox9 and tabPage2, tracked by expand; this one
        /// does not call redraw.
        /// </summary>
        void button75_Click(object sender, System.EventArgs e)
        {
        
            int z=1;
            
            if (expand == false && z == 1)
            {
                textBox9.Parent = (Control)this;
                rect = this.ClientRectangle;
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
                z = 0;
            }
            if (expand && z == 1)
            {
                textBox9.Parent = (Control)tabPage2;
                rect = this.ClientRectangle;
				screenw = rect.Width;
				screenhalfw = screenw / 2;
				screenh = rect.Height;
				screenhalfh = screenh / 2;
                textBox9.Top =260;
                textBox9.Left = 2;

                textBox9.Height = 410;
                textBox9.Width = 509;

                button75.Text = "Expand";
                expand = false;
            }
          
        }//end of expand textbox9

 

        /// <summary>
        /// Puts back whichever of the three boxes is expanded. Each is checked by its own flag, so
        /// with none expanded nothing changes.
        /// </summary>
        void shrinkallboxes(Object sender, System.EventArgs e)
        {

            if (bigeditbox)
            {
                angleinfotextBox.Parent = (Control)tabPage24;
                rect = this.ClientRectangle;
                screenw = rect.Width;
                screenhalfw = screenw / 2;
                screenh = rect.Height;
                screenhalfh = screenh / 2;
                angleinfotextBox.Top = 360;
                angleinfotextBox.Left = 2;
                angleinfotextBox.Height = 315;
                angleinfotextBox.Width = 470;
                bigeditbox = false;
                button59.Text = "Expand EditBox";
				 redraw();
            }
            if (biganglebox)
            {
                drawedittextBox.Parent = (Control)tabPage1;
                rect = this.ClientRectangle;
                screenw = rect.Width;
                screenhalfw = screenw / 2;
                screenh = rect.Height;
                screenhalfh = screenh / 2;
                drawedittextBox.Top = 473;
                drawedittextBox.Left = 2;
                drawedittextBox.Height = 200;
                drawedittextBox.Width = 470;
                biganglebox = false;
                button61.Text = "Expand EditBox";
                 redraw();
            }
            if (expand)
            {
                textBox9.Parent = (Control)tabPage2;
                rect = this.ClientRectangle;
                               screenw = rect.Width;
				screenhalfw = screenw / 2;
				screenh = rect.Height;
				screenhalfh = screenh / 2;

                // textBox9 is restored on tabPage2 with the position and size set here.
                textBox9.Top = 290;
                textBox9.Left = 2;

                textBox9.Height = 310;
                textBox9.Width = 309;

               
                button75.Text = "Expand";
                expand = false;
            }
        }

        void fileToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        void G96radioButton_CheckedChanged(object sender, EventArgs e)
        {
            label65.Text = " Surface Speed";
        }

        void G97radioButton_CheckedChanged(object sender, EventArgs e)
        {
            label65.Text = " Speed Speed (RPM)";
        }

        /// <summary>
        /// metric is read by button55_Click for its default Z value, and the button captions set
        /// here name the same 20 mm and 400 mm values. groupBox7 is hidden in metric mode and shown
        /// again in inch mode.
        /// </summary>
        void metricToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Text = "CNC Code Shooter Lathe Metric";
            metric = true;
            groupBox7.Visible = false;
            MessageBox.Show("Metric Mode");
            button55.Text = "Z 20mm";
            button54.Text = "X 400mm";
            surfacetextBox.Text = "Material          Hardness(BHN)         Carbide             HSS\r\nsoft steel              100                   152 - 274              33.5 - 61.\r\nmedium steel     180 - 220         106.68                  21.33 - 33.5\r\nHard steel        220 - 300              76.2                     3.3 - 24.4\r\n                          300 - 400            24.4 - 39.6              6.1 - 15.24 ";
        }

        /// <summary>
        /// Switches back to inch mode, with the inch captions and the inch surface speed table.
        /// </summary>
        void inchesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Text = "CNC Code Shooter Lathe Imperial";
            metric = false;
            MessageBox.Show("Inches Mode");
            surfacetextBox.Text = "Material          Hardness(BHN)        Carbide              HSS\r\nsoft steel                 100                   500 - 900         110 - 200\r\nmedium steel       180 - 220               350               70 - 110\r\nHard steel            220 -300                250                  30 - 80\r\n                               300 -400           80 - 130              20 - 50 ";
            button55.Text = "Z 1.0";
            button54.Text = "X 10.";
            groupBox7.Visible = true;
        }

        void button94_Click(object sender, EventArgs e)
        {
            try
            {
            double length1 = double.Parse(textBox29.Text);
            double length2 = double.Parse(textBox28.Text);
            // With lengths 3 and 1 and a taper of 0.75 per foot, the taper per inch is 0.0625, and
            // the result is 2 * 0.0625 / 2 = 0.0625.
            double difference = length1 - length2;
            double taperperfoot = double.Parse(tapertextBox.Text);
            double taperperinch = taperperfoot / 12;
            // The result is halved because taper per foot is a change in diameter and the result
            // is per side.
            textBox13.Text = (difference * taperperinch / 2).ToString("0.0###");
            }
            catch (System.Exception ex)
            {
                // A blank or non-numeric box makes double.Parse throw; only the message appears
                // and textBox13 keeps its old value.
                MessageBox.Show("You must enter a value    " + ex.Message);
            }
        }

        /// <summary>
        /// Draws a red dash-dot line on the form from the current z, x point to the canned-cycle
        /// retract point cannedretractz, cannedretractx, using these values directly as form pixel
        /// coordinates. A line is drawn only when cannedretractx differs from newx.
        /// </summary>
        void drawg71line()
	    {
        
		System.Drawing.Graphics g1 = this.CreateGraphics();
		
		System.Drawing.Drawing2D.GraphicsPath myPath = new System.Drawing.Drawing2D.GraphicsPath();
		
			bcolor = 0;
		    color = 250;
		    gcolor = 0;
		// The shared colour fields are set to pure red before the colour is built from them.
		System.Drawing.Color c1 = Color.FromArgb(255,color,gcolor,bcolor);
		Pen myPen = new System.Drawing.Pen(c1,10);
         // Every zoom below 150 gives a width of 2 across these three ranges; zoom 150 and above
         // keeps the width of 10.
         if (zoom < 10)
            {
                myPen.Width = 2;
            
            }
            if (zoom > 9 && zoom < 25)
            {
                myPen.Width = 2;
            
            }
            if (zoom > 24 && zoom < 150)
            {
                myPen.Width = 2;
            
            }
            // drawn keeps the second check from drawing again once the first has drawn.
            int drawn = 0;
          
       
            myPen.DashStyle = DashStyle.DashDot;

            
            if (cannedretractx < newx && drawn == 0)
            {
                drawn = 1;
                myPath.AddLine(z, x, (float)cannedretractz, (float)cannedretractx);
                g1.DrawPath(myPen, myPath);
                
            }
            if (cannedretractx > newx && drawn == 0)
            {
                drawn = 1;
                myPath.AddLine(z, x, (float)cannedretractz, (float)cannedretractx);
                g1.DrawPath(myPen, myPath);
            }
   
            drawn = 0;
            myPen.Dispose();
	    }

        /// <summary>
        /// Draws the same red dash-dot line as drawg71line, but with no comparison, so it draws on
        /// every call.
        /// </summary>
        void drawg70line()
	    {
        label265.Text = "drwaG70";
		System.Drawing.Graphics g1 = this.CreateGraphics();
		
		System.Drawing.Drawing2D.GraphicsPath myPath = new System.Drawing.Drawing2D.GraphicsPath();
		
		    bcolor = 0;
		    color = 250;
		    gcolor = 0;
		System.Drawing.Color c1 = Color.FromArgb(255,color,gcolor,bcolor);
		Pen myPen = new System.Drawing.Pen(c1,10);
         // Every zoom below 100 gives a width of 2; zoom 100 and above keeps the width of 10.
         if (zoom < 10)
            {
                myPen.Width = 2;
            
            }
            if (zoom > 9 && zoom < 25)
            {
                myPen.Width = 2;
            
            }
            if (zoom > 24 && zoom < 100)
            {
                myPen.Width = 2;
            
            }
          

            myPen.DashStyle = DashStyle.DashDot;


	        myPath.AddLine(z,x, (float)cannedretractz, (float)cannedretractx);

                g1.DrawPath(myPen, myPath);
           
            myPen.Dispose();
        }//end of drawg70line

        /// <summary>
        /// Like drawg71line, but the line is drawn only when cannedretractz differs from newz.
        /// </summary>
        void drawg72line()
	    {
        
		System.Drawing.Graphics g1 = this.CreateGraphics();
		
		System.Drawing.Drawing2D.GraphicsPath myPath = new System.Drawing.Drawing2D.GraphicsPath();
		
			bcolor = 0;
		    color = 250;
		    gcolor = 0;
		System.Drawing.Color c1 = Color.FromArgb(255,color,gcolor,bcolor);
		Pen myPen = new System.Drawing.Pen(c1,10);
         if (zoom < 10)
            {
                myPen.Width = 2;
            
            }
            if (zoom > 9 && zoom < 25)
            {
                myPen.Width = 2;
            
            }
            if (zoom > 24 && zoom < 100)
            {
                myPen.Width = 2;
            
            }
            int drawn = 0;
           
             myPen.DashStyle = DashStyle.DashDot;
 
            if (cannedretractz < newz && drawn == 0)
            {
                drawn = 1;
                // The path is still empty here, so this DrawPath draws nothing; the line appears
                // on the second DrawPath, after AddLine.
                g1.DrawPath(myPen, myPath);
              
                myPen.DashStyle = DashStyle.DashDot;
                myPath.AddLine(z, x, (float)cannedretractz, (float)cannedretractx);
                g1.DrawPath(myPen, myPath);
            }
            if (cannedretractz > newz && drawn == 0)
            {
                drawn = 1;
                g1.DrawPath(myPen, myPath);
                myPen.DashStyle = DashStyle.DashDot;
                myPath.AddLine(z, x, (float)cannedretractz, (float)cannedretractx);
                g1.DrawPath(myPen, myPath);
            }
            myPen.Dispose();
            drawn = 0;
        }//end of drawg72line
        /// <summary>
        /// Appends a G76 threading row to the cut list. cutarray is rebuilt one row larger from
        /// cutarray2, and row linenumber - 1 is filled from the thread boxes. Only after every
        /// parse succeeds is cutarray2 replaced with the new copy and linenumber advanced.
        /// </summary>
        void button38_Click(object sender, System.EventArgs e)
        {
           

            try
            {
     
                cutarray = new double[linenumber + 1, _maxNumberOfBlinks];
                if (linenumber == 1)
                {
                    cutarray2 = new double[linenumber + 1, _maxNumberOfBlinks];
                }
		
                if (linenumber > 1)
                {
                    // Array.Copy walks both 2-D arrays row by row, and both have
                    // _maxNumberOfBlinks columns, so copying cutarray2.Length elements keeps every
                    // old row in its place. When linenumber is 3, the 3 rows of cutarray2 fill
                    // rows 0 to 2 of the 4-row cutarray.
                    System.Array.Copy(cutarray2, cutarray, cutarray2.Length);
                }
                // Column 0 holds the row's code, here 76, the same code button41_Click sets as
                // insertcode.
                cutarray[linenumber - 1, 0] = 76;
		
                cutarray[linenumber - 1, 1] = double.Parse(g76xstarttextBox.Text);
                cutarray[linenumber - 1, 2] = double.Parse(g76zstarttextBox.Text);
                cutarray[linenumber - 1, 3] = double.Parse(majortextBox.Text);
                cutarray[linenumber - 1, 4] = double.Parse(textBox7.Text);
                cutarray[linenumber - 1, 5] = double.Parse(depthtextBox.Text);
                cutarray[linenumber - 1, 6] = double.Parse(leadintextBox.Text);
                // Column 7 stores the row's own line number.
                cutarray[linenumber - 1, 7] = linenumber;

                cutarray[linenumber - 1, 8] = double.Parse(g76threadheighttextBox.Text);
                cutarray[linenumber - 1, 9] = double.Parse(pitchtextBox.Text);
                cutarray[linenumber - 1, 10] = double.Parse(g76finishcutstextBox.Text);
                cutarray[linenumber - 1, 11] = double.Parse(g76pullouttextBox.Text);
             
              
                cutarray[linenumber - 1, 12] = double.Parse(g76finishcuttextBox.Text);

                // Column 13 takes the thread angle of the checked radio button; if none is checked
                // it stays 0 from the fresh allocation.
                if (A0radioButton.Checked) {
                    cutarray[linenumber - 1, 13] = 0; }
            if (A29radioButton.Checked) {
                    cutarray[linenumber - 1, 13] = 29; }
            if (A30radioButton.Checked) {
                    cutarray[linenumber - 1, 13] = 30; }
            if (A55radioButton.Checked) {
                    cutarray[linenumber - 1, 13] = 55; }
            if (A60radioButton.Checked) {
                    cutarray[linenumber - 1, 13] = 60; }
            if (A80radioButton.Checked) {
                    cutarray[linenumber - 1, 13] = 80; }
                    
                    
                    cutarray[linenumber - 1, 14] = double.Parse(ZlocaletextBox.Text);

                // cutarray2 becomes the complete copy that the next append builds from.
                cutarray2 = new double[linenumber + 1, _maxNumberOfBlinks];
                System.Array.Copy(cutarray, cutarray2, cutarray.Length);
                linenumber++;
                // setlineandangles rebuilds linesandangles, which is then shown in
                // angleinfotextBox.
                setlineandangles();
                angleinfolabel.Text = "Line#" + linenumber.ToString();

                angleinfotextBox.Text = linesandangles;
            }
            catch
            {
                // After a parse failure linenumber and cutarray2 are unchanged, so the next append
                // rebuilds cutarray from cutarray2 and the half-filled row is dropped.
                MessageBox.Show("Value is in incorrest format" + ex);

            }
            
        }//end of insert g76 button

        /// <summary>
        /// Sets up the edit panel for a G76 thread insert with code 76. The six radio buttons carry
        /// the same thread angles, A0 to A80, that button38_Click stores in column 13.
        /// </summary>
        void button41_Click(object sender, System.EventArgs e)
        {
            insertcode = 76;
            label73.Text = "Edit Mode Thread G76";
            label73.Visible = true;
            groupBox10.Visible = true;
            edit1radioButton.Visible = true;
            edit1radioButton.Text = "A0";
            edit2radioButton.Visible = true;
            edit2radioButton.Text = "A29";
            edit3radioButton.Visible = true;
            edit3radioButton.Text = "A30";
            edit4radioButton.Visible = true;
            edit4radioButton.Text = "A55";
            edit5radioButton.Visible = true;
            edit5radioButton.Text = "A60";
            edit8radioButton.Visible = true;
            edit8radioButton.Text = "A80";
            


            edit1label.Visible = true;
            edit1label.Text = "Start X";
            
            edit1.Visible = true;
            edit2label.Visible = true;
            edit2label.Text = "Z Start position";
            
            edit2.Visible = true;
            edit3label.Visible = true;
            edit3label.Text = "First cut Depth";
           
            edit3.Visible = true;
            
            
            edit4label.Visible = true;
            edit4label.Text = "X 2 position";
            
            edit4.Visible = true;
            edit5label.Visible = true;
            edit5label.Text = "Min Depth";
           
            edit5.Visible = true;
            edit6label.Visible = true;
            edit6label.Text = "Taper";
           
            edit6.Visible = true;
            edit7label.Visible = true;
            edit7label.Text = " Thread height";
            
            edit7.Visible = true;
            edit8label.Visible = true;
            edit8label.Text = "Feedrate ";
            
            edit8.Visible = true;
            edit9label.Visible = true;
            edit9label.Text = "# Finish cuts";
            
            edit9.Visible = true;
            edit10label.Visible = true;
            edit10label.Text = "Pullout leads";
           
            edit10.Visible = true;
            edit11label.Visible = true;
            edit11label.Text = "Stock";
            
            edit11.Visible = true;
            edit12label.Visible = true;
            edit12label.Text = " Z 2 position";
           
            edit12.Visible = true;
           

        }

        /// <summary>
        /// Appends a default row to the cut list, using the same rebuild-and-copy steps as
        /// button38_Click.
        /// </summary>
        void button55_Click(object sender, System.EventArgs e)
        {
      
            try
            {
                cutarray = new double[linenumber + 1, _maxNumberOfBlinks];
                if (linenumber == 1)
                {
                    cutarray2 = new double[linenumber + 1, _maxNumberOfBlinks];
                }
		
                if (linenumber > 1)
                {
                    System.Array.Copy(cutarray2, cutarray, cutarray2.Length);
                }

                // minz is 1 in inch mode and 20 in metric mode, matching the "Z 1.0" and "Z 20mm"
                // captions the unit menus give this button.
                double minz = 1;
                //metricinput
                if (!metric) { minz = 1;}
                if (metric) { minz = 20; }
                
                cutarray[linenumber - 1, 0] = 0;
                cutarray[linenumber - 1, 1] = 0;
                cutarray[linenumber - 1, 2] = 0;
                cutarray[linenumber - 1, 3] = 0;
                cutarray[linenumber - 1, 4] = 0;
                cutarray[linenumber - 1, 5] = minz;
               
                
                
                cutarray[linenumber - 1, 6] = 0;
                cutarray[linenumber - 1, 7] = linenumber;
                cutarray[linenumber - 1, 8] = 0;
                cutarray[linenumber - 1, 9] = 0;
                cutarray[linenumber - 1, 10] = 0;
		
                // Column 11 is set to 2 and column 5 to minz; every other column is 0 apart from
                // the line number in column 7.
                cutarray[linenumber - 1, 11] = 2;
                
                cutarray[linenumber - 1, 12] = 0;

                cutarray2 = new double[linenumber + 1, _maxNumberOfBlinks];
                
                System.Array.Copy(cutarray, cutarray2, cutarray.Length);
                
                linenumber++;
                
                setlineandangles();
                
                angleinfolabel.Text = "Line#" + linenumber.ToString();

                angleinfotextBox.Text = linesandangles;
            }
            catch { MessageBox.Show("Value is in incorrest format: Decimal value required"); }
        }
        #endregion
    } //End of class
}
