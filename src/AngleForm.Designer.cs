namespace CNCCodeShooter3_751
{
    public partial class AngleForm : System.Windows.Forms.Form
    {
        private void button78_Click(object sender, System.EventArgs e)
        {
            try
            {
                // creating multi dimensional cutarray 
                cutarray = new double[linenumber+1, _maxNumberOfBlinks];
                if (linenumber == 1)
                {
                    cutarray2 = new double[linenumber+1, _maxNumberOfBlinks];
                }
                if (linenumber > 1)
                {
                    System.Array.Copy(cutarray2, cutarray, cutarray2.Length);
                }

                cutarray[linenumber - 1, 0] = 0;
                cutarray[linenumber - 1, 1] = 3;
                cutarray[linenumber - 1, 2] = 0;
                cutarray[linenumber - 1, 3] = 0;
                cutarray[linenumber - 1, 4] = 0;
                cutarray[linenumber - 1, 5] = 0;
                cutarray[linenumber - 1, 6] = 0;
                cutarray[linenumber - 1, 7] = linenumber;
                cutarray[linenumber - 1, 8] = 0;
                cutarray[linenumber - 1, 9] = 0;
                cutarray[linenumber - 1, 10] = 0;
                cutarray[linenumber - 1, 11] = 0;
                cutarray[linenumber - 1, 12] = 0;

                cutarray2 = new double[linenumber+1, _maxNumberOfBlinks];
                System.Array.Copy(cutarray, cutarray2, cutarray.Length);



                linenumber++;
                setlineandangles();
                angleinfolabel.Text = "Line#" + linenumber.ToString();
                angleinfotextBox.Text = linesandangles;
                angleinfotextBox_TextChanged(sender, e);
            }
            catch
            {

                System.Windows.Forms.MessageBox.Show("Value is in incorrest format");
            }
        }
        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }
        private void selectAllToolStripMenuItem_Click(object sender, System.EventArgs e)
        {

            textBox9.SelectAll();
            textBox9.SelectionBackColor = System.Drawing.Color.LightBlue;
        }
        private void renumberSelectedToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            try
            {
                safestring = textBox9.Text;
                int i = int.Parse(NtextBox.Text);
                string gtemp1 = "N" + i.ToString();

                bool passfirstN = false;
                int gincrement = 1;
                if ((incrementtextBox.Text != ""))
                {
                    gincrement = int.Parse(incrementtextBox.Text);
                }

                int n = 1;
                string jnumberstring = "1";
                string ngtemp = "";
                int upint = 10;
                string  upnG = "N" + upint.ToString();

                char[] delimiter = new char[] { 'N' };
                char[] delimiter2 = new char[] { '\n' };
                string[] commands;


                string gtemp, first, second, ngcode1, ngcode;
                first = "";
                second = "";
                ngcode1 = "";
                ngcode = "";
                first = textBox9.Text; // up to slected
                int selIndex = this.textBox9.SelectionStart;
                int seLength = this.textBox9.SelectionStart + this.textBox9.SelectionLength;
                first = first.Substring(0, selIndex);//

                second = textBox9.Text; // after selected
                int astart = second.Length - seLength;
                second = second.Substring(seLength, astart);



                commands = textBox9.SelectedText.Split(delimiter2);
                string safe = commands[0];
                for (int j = 0; j < commands.Length; j++)
                {
                    n = 1;
                    gtemp = commands[j];
                    if (gtemp.IndexOf("N") == 0)
                    {
                        if (!passfirstN)
                        {
                            for (int u = 0; u < gtemp.Length; u++)
                            {
                                if (n < gtemp.Length)
                                {
                                    jnumberstring = gtemp.Substring(n, 1);
                                    if (jnumberstring == "1" || jnumberstring == "2" || jnumberstring == "3" || jnumberstring == "4" || jnumberstring == "5" || jnumberstring == "6" || jnumberstring == "7" || jnumberstring == "8" || jnumberstring == "9" || jnumberstring == "0")
                                    {
                                        n++;
                                    }

                                }
                            }

                            ngtemp = gtemp.Remove(0, n);
                            upnG = "N" + i.ToString();
                            ngcode = ngcode + upnG + ngtemp + "\r\n";
                            i += gincrement; //next N#
                            NtextBox.Text = (i.ToString());

                        }



                    }
                    //comment 
                    if (gtemp.IndexOf("(") == 0 || gtemp.IndexOf("N") > 0 || gtemp.IndexOf("O") > -1 || gtemp.IndexOf(":") > -1 || gtemp == "" || gtemp.IndexOf("M") > -1 || gtemp.IndexOf("G") > -1 || gtemp.IndexOf("F") > -1 || gtemp.IndexOf("E") > -1 || gtemp.IndexOf("I") > -1 || gtemp.IndexOf("J") > -1 || gtemp.IndexOf("W") > -1 || gtemp.IndexOf("X") > -1 || gtemp.IndexOf("Y") > -1 || gtemp.IndexOf("Z") > -1 || gtemp.IndexOf("T") > -1 || gtemp.IndexOf("S") > -1 || gtemp.IndexOf("%") > -1)
                    {

                        if (gtemp.IndexOf("N") != 0)
                        {
                            ngtemp = gtemp;
                            upnG = "N" + upint.ToString();
                            ngcode = ngcode + ngtemp + "\r\n";

                        }
                    }
                }



                textBox9.Text = (first + ngcode + second);
            }
            catch (System.Exception d)
            {
                textBox9.Text = safestring;
                System.Windows.Forms.MessageBox.Show("Failed to Renumber" + d.Message);

            }
            safestring = "";
        }
        private void button79_Click(object sender, System.EventArgs e)
        {
            MorGcode = "M29";// these do not work in all controls
            morgcode();

        }
        private void button80_Click(object sender, System.EventArgs e)
        {
            MorGcode = "M29";// these do not work in all controls
            morgcode();

        }
        private void button81_Click(object sender, System.EventArgs e)
        {
            MorGcode = "M29";// these do not work in all controls
            morgcode();

        }
        private void button82_Click(object sender, System.EventArgs e)
        {
            if (zoom > 0 && zoom < 90) zoom += 5;
            anglezoomtextBox.Text = zoom.ToString();
            textBox25.Text = zoom.ToString();
            button48_Click(sender, e);

        }
        private void button83_Click(object sender, System.EventArgs e)
        {
            if (zoom > 6) zoom -= 5;
            anglezoomtextBox.Text = zoom.ToString();
            textBox25.Text = zoom.ToString();
            button48_Click(sender, e);


        }
        private void button85_Click(object sender, System.EventArgs e)
        {
            if (zoom > 6) zoom -= 5;
            anglezoomtextBox.Text = zoom.ToString();
            textBox25.Text = zoom.ToString();
            button48_Click(sender, e);

        }
        private void button84_Click(object sender, System.EventArgs e)
        {
            if (zoom > 0 && zoom < 90) zoom += 5;
            anglezoomtextBox.Text = zoom.ToString();
            textBox25.Text = zoom.ToString();
            button48_Click(sender, e);
        }
        private void incrementtextBox_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                increment = int.Parse(incrementtextBox.Text);

            }
            catch (System.Exception)
            {
            }
        }
        private void button86_Click(object sender, System.EventArgs e)
        {
            panel1.Hide();
            xorz = "";
            plusorminus = "";
            button147.Text = "X Z Add Subtract";
            xradioButton.Checked = false;
            ZradioButton.Checked = false;
            subtractradioButton.Checked = false;
            addradioButton.Checked = false;
            button147.Text = "X Z Add Subtract";

        }
        private void button147_Click(object sender, System.EventArgs e)
        {
            string Xnumberstring = "";
            string Ynumberstring = "";
            string Znumberstring = "";
            double number = 0;
            string addorsubtractgcode = "";
            string number1 = "";
            string number2 = "";
            string number3 = "";



            try
            {
                int zindex = 0;
                int xindex = 0;
                int xend = 0;
                int zend = 0;
                int yindex = 0; int yend = 0;

                // A last line without a line break gets one, so it is shifted as the others are.
                lines = (textBox9.Text.EndsWith("\n") || textBox9.Text == "" ? textBox9.Text : textBox9.Text + "\n").Split('\n');
                int g = 0;
                string line = lines[0];

                for (int u = 0; u < lines.Length - 1; u++)
                {
                    AddorSubtractline = lines[u];
                    AddorSubtractline = AddorSubtractline.Trim('\r');



                    line = lines[g];
                    xindex = line.IndexOf("X");
                    yindex = line.IndexOf("Y");
                    zindex = line.IndexOf("Z");
                    g++;
                    if (ZradioButton.Checked)
                    {
                        if (line.IndexOf("Z") == -1)// if its not found when Z is Checked
                        {
                            addorsubtractgcode = addorsubtractgcode + line + "\r\n";
                        }
                    }
                    if (xradioButton.Checked)
                    {
                        if (line.IndexOf("X") == -1)// if its not found when X is Checked
                        {
                            addorsubtractgcode = addorsubtractgcode + line + "\r\n";
                        }
                    }
                    if (radioButton17.Checked)
                    {
                        if (line.IndexOf("Y") == -1)// if its not found when Y is Checked
                        {
                            addorsubtractgcode = addorsubtractgcode + line + "\r\n";
                        }
                    }
                    if (line.IndexOf("X") > -1 && xradioButton.Checked && (subtractradioButton.Checked || addradioButton.Checked || radioButton16.Checked))  // saw X, find if subtract add checked
                    {

                        line += " ";
                        xend = xindex + 1;

                        for (int k = 0; k < line.Length; k++)// this will pull # up to a space
                        {

                            Xnumberstring = line.Substring(xend, 1);
                            if (Xnumberstring == "1" || Xnumberstring == "2" || Xnumberstring == "3" || Xnumberstring == "4" || Xnumberstring == "5" || Xnumberstring == "6" || Xnumberstring == "7" || Xnumberstring == "8" || Xnumberstring == "9" || Xnumberstring == "0" || Xnumberstring == "." || Xnumberstring == "-" || Xnumberstring == "#")
                            {
                                if (xend < line.Length)
                                {
                                    xend++;
                                }
                            }
                        }
                        number1 = line.Substring(xindex + 1, xend - 1 - xindex);
                        number1 = number1.Trim('X');
                        if (radioButton16.Checked)
                        {


                            number = double.Parse(number1) * -1;
                        }
                        if (subtractradioButton.Checked)
                        {

                            double d4 = double.Parse(textBox44.Text);
                            number = double.Parse(number1) - d4;
                        }
                        if (addradioButton.Checked)
                        {

                            double d4 = double.Parse(textBox44.Text);
                            number = double.Parse(number1) + d4;
                        }
                        //*******create modified line****
                        AddorSubtractline = AddorSubtractline.Substring(0, xindex) + "X" + number.ToString("0.0###") + AddorSubtractline.Substring(xend, line.Length - xend - 1);

                        addorsubtractgcode = addorsubtractgcode + AddorSubtractline + "\r\n";
                    }
                    if (line.IndexOf("Y") > -1 && radioButton17.Checked && (subtractradioButton.Checked || addradioButton.Checked || radioButton16.Checked))  // saw Y, find if subtract add checked
                    {

                        line += " ";
                        yend = yindex + 1;

                        for (int k = 0; k < line.Length; k++)// this will pull # up to a space
                        {

                            Ynumberstring = line.Substring(yend, 1);
                            if (Ynumberstring == "1" || Ynumberstring == "2" || Ynumberstring == "3" || Ynumberstring == "4" || Ynumberstring == "5" || Ynumberstring == "6" || Ynumberstring == "7" || Ynumberstring == "8" || Ynumberstring == "9" || Ynumberstring == "0" || Ynumberstring == "." || Ynumberstring == "-" || Ynumberstring == "#")
                            {
                                if (yend < line.Length)
                                {
                                    yend++;
                                }
                            }
                        }
                        number2 = line.Substring(yindex + 1, yend - 1 - yindex);
                        number2 = number2.Trim('Y');
                        if (radioButton16.Checked)
                        {


                            number = double.Parse(number2) * -1;
                        }
                        if (subtractradioButton.Checked)
                        {

                            double d4 = double.Parse(textBox44.Text);
                            number = double.Parse(number2) - d4;
                        }
                        if (addradioButton.Checked)
                        {

                            double d4 = double.Parse(textBox44.Text);
                            number = double.Parse(number2) + d4;
                        }
                        //*******create modified line****
                        AddorSubtractline = AddorSubtractline.Substring(0, yindex) + "Y" + number.ToString("0.0###") + AddorSubtractline.Substring(yend, line.Length - yend - 1);

                        addorsubtractgcode = addorsubtractgcode + AddorSubtractline + "\r\n";
                    }


                    if (line.IndexOf("Z") > -1 && ZradioButton.Checked && (subtractradioButton.Checked || addradioButton.Checked || radioButton16.Checked))  // saw Z, find if subtract add checked
                    {

                        line += " ";
                        zend = zindex + 1;
                        for (int k = 0; k < line.Length; k++)// this will pull # up to a space
                        {

                            Znumberstring = line.Substring(zend, 1);
                            if (Znumberstring == "1" || Znumberstring == "2" || Znumberstring == "3" || Znumberstring == "4" || Znumberstring == "5" || Znumberstring == "6" || Znumberstring == "7" || Znumberstring == "8" || Znumberstring == "9" || Znumberstring == "0" || Znumberstring == "." || Znumberstring == "-" || Znumberstring == "#")
                            {
                                if (zend < line.Length)
                                {
                                    zend++;
                                }
                            }
                        }
                        number3 = line.Substring(zindex + 1, zend - 1 - zindex);
                        number3 = number3.Trim('Z');
                        if (radioButton16.Checked)
                        {


                            number = double.Parse(number3) * -1;
                        }
                        if (subtractradioButton.Checked)
                        {

                            double d4 = double.Parse(textBox44.Text);
                            number = double.Parse(number3) - d4;
                        }
                        if (addradioButton.Checked)
                        {

                            double d4 = double.Parse(textBox44.Text);
                            number = double.Parse(number3) + d4;
                        }

                        AddorSubtractline = AddorSubtractline.Substring(0, zindex) + "Z" + number.ToString("0.0###") + AddorSubtractline.Substring(zend, line.Length - zend - 1);
                        addorsubtractgcode = addorsubtractgcode + AddorSubtractline + "\r\n";
                    }
                    textBox45.Text = addorsubtractgcode;
                }


            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("Invalid Input:" + ex.Message);

            }
        }
        private void xradioButton_CheckedChanged(object sender, System.EventArgs e)
        {
            xorz = "X";
            button147.Text = plusorminus + "  " + xorz;
        }

        private void radioButton17_CheckedChanged(object sender, System.EventArgs e)
        {
            xorz = "Y";
            button147.Text = plusorminus + "  " + xorz;
        }
        private void ZradioButton_CheckedChanged(object sender, System.EventArgs e)
        {
            xorz = "Z";
            button147.Text = plusorminus + "  " + xorz;
        }
        private void addradioButton_CheckedChanged(object sender, System.EventArgs e)
        {
            plusorminus = "Add";
            button147.Text = plusorminus + "  " + xorz;
        }
        private void subtractradioButton_CheckedChanged(object sender, System.EventArgs e)
        {
            plusorminus = "Subtract";
            button147.Text = plusorminus + "  " + xorz;
        }
        private void addSubtractToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            panel1.Visible = true;
        }
        private void radioButton16_CheckedChanged(object sender, System.EventArgs e)
        {
            plusorminus = "Mirror ";
            button147.Text = plusorminus + "  " + xorz;
        }

        private void button87_Click(object sender, System.EventArgs e)
        {
            screenw += 50; screenhalfw += 25;
            shiftx -= 50;
            this.Invalidate();
            button48_Click(sender, e);
        }

        private void button88_Click(object sender, System.EventArgs e)
        {
            screenw -= 50; screenhalfw -= 25;
            shiftx += 50;
            this.Invalidate();
            button48_Click(sender, e);
        }



        private void workshiftToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            panel7.Visible = true;
        }

        private void button89_Click(object sender, System.EventArgs e)
        {
            panel7.Visible = false;
        }

        private void label251_Click(object sender, System.EventArgs e)
        {
            int toggle = 0;
            if (anglecodetextBox.Visible == false && toggle == 0)
            {
                isclosedtextBox.Visible = true;
                anglecodetextBox.Visible = true;
                toggle++;
            }
            if (anglecodetextBox.Visible == true && toggle == 0)
            {
                isclosedtextBox.Visible = false;
                anglecodetextBox.Visible = false;
                toggle++;
            }
        }

        private void button90_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Form checkfeedrateform = new Feedrate();


            checkfeedrateform.Show();
        }

        private void button91_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Form checkfeedrateform = new Feedrate();


            checkfeedrateform.Show();
        }

        private void fractToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Form fractionalform = new FractionalForm();


            fractionalform.Show();
        }

        private void button92_Click(object sender, System.EventArgs e)
        {
            if (startpattern == false)
            {


                System.Windows.Forms.OpenFileDialog OpenFileDialog1 = new System.Windows.Forms.OpenFileDialog();
                OpenFileDialog1.InitialDirectory = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);

                OpenFileDialog1.Filter = "DXF Files (*.dxf)|*.dxf|NC Files(*.NC)|*.NC|PSR Files(*.psr)|*.psr|All Files (*.*)|*.*";
                System.Drawing.Drawing2D.GraphicsPath lineshape = new System.Drawing.Drawing2D.GraphicsPath();
                System.Drawing.Graphics gr = this.CreateGraphics();

                System.Drawing.Pen aPen = new System.Drawing.Pen(System.Drawing.Color.Green);
                aPen.Width = 2.0F;
                if (OpenFileDialog1.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                {
                    try
                    {
                        // creating multi dimensional cutarray 
                        cutarray = new double[linenumber+1, _maxNumberOfBlinks];
                        if (linenumber == 1)
                        {
                            cutarray2 = new double[linenumber+1, _maxNumberOfBlinks];
                        }
                        if (linenumber > 1)
                        {
                            System.Array.Copy(cutarray2, cutarray, cutarray2.Length);
                        }








                        string fileName = OpenFileDialog1.FileName;
                        string tempfname1 = OpenFileDialog1.FileName;
                        string jobnamemain = System.IO.Path.GetFileName(tempfname1);

                        netDxf.DxfDocument Dxf = netDxf.DxfDocument.Load(fileName);
                        // lets make better global lists

                        System.Collections.ObjectModel.ReadOnlyCollection<netDxf.Entities.Line> Lines = Dxf.Lines;
                        System.Collections.ObjectModel.ReadOnlyCollection<netDxf.Entities.Polyline> Polylines = Dxf.Polylines;
                        System.Collections.ObjectModel.ReadOnlyCollection<netDxf.Entities.Arc> Arcs = Dxf.Arcs;

                        string polylinestring = "";

                        foreach (netDxf.Entities.Polyline polyline in Polylines)
                        {
                            polylinestring += polyline.ToString();
                        } // this will just get all text



                        string tline = "1";
                        foreach (netDxf.Entities.Line line in Lines)
                        {

                            cutarray = new double[linenumber+1, _maxNumberOfBlinks];
                            System.Array.Copy(cutarray2, cutarray, cutarray2.Length);


                            tline += line.StartPoint.Y.ToString();
                            line1startx = System.Single.Parse(line.StartPoint.X.ToString());
                            line1starty = System.Single.Parse(line.StartPoint.Y.ToString());
                            line1endx = System.Single.Parse(line.EndPoint.X.ToString());
                            line1endy = System.Single.Parse(line.EndPoint.Y.ToString());

                            line1angle = (line1endx - line1startx) / (line1endy - line1starty);
                            line1angle = System.Math.Atan(line1angle) * 180 / System.Math.PI;
                            if (line1endx == line1startx && line1endy >= line1starty)
                            {
                                line1angle = 90;
                            }//90
                            if (line1endx == line1startx && line1endy < line1starty)
                            {
                                line1angle = 270;
                            }

                            if (line1endx < line1startx && line1endy >= line1starty)
                            {
                                line1angle = 90 + System.Math.Abs(line1angle);
                            }

                            if (line1endx < line1startx && line1endy < line1starty)
                            {
                                line1angle = 270 - line1angle;
                            }

                            if (line1endx > line1startx && line1endy > line1starty)
                            {
                                line1angle = 90 - line1angle;
                            }

                            if (line1endx > line1startx && line1endy < line1starty)
                            {
                                line1angle = 270 + System.Math.Abs(line1angle);
                            }
                            if (line1endx > line1startx && line1endy == line1starty)
                            {
                                line1angle = 0;
                            }

                            cutarray[linenumber - 1, 0] = 1;
                            cutarray[linenumber - 1, 1] = line1startx;
                            cutarray[linenumber - 1, 2] = line1starty;
                            cutarray[linenumber - 1, 3] = line1endx;
                            cutarray[linenumber - 1, 4] = line1endy;
                            cutarray[linenumber - 1, 5] = line1angle;
                            cutarray[linenumber - 1, 6] = 0;
                            cutarray[linenumber - 1, 7] = linenumber;
                            cutarray[linenumber - 1, 8] = 1;// center x
                            cutarray[linenumber - 1, 9] = 1;// center y
                            cutarray[linenumber - 1, 10] = 1;// radius
                            cutarray[linenumber - 1, 11] = 1;// sweep
                            cutarray[linenumber - 1, 12] = 0;

                            cutarray[linenumber - 1, 14] = 313;
                            cutarray2 = new double[linenumber+1, _maxNumberOfBlinks];
                            System.Array.Copy(cutarray, cutarray2, cutarray.Length);
                            lineshape.AddLine((screenhalfw + line1startx * zoom), (screenhalfh - (line1starty + shifty) * zoom), (screenhalfw + line1endx * zoom), (screenhalfh - (line1endy + shifty) * zoom));
                            gr.DrawPath(aPen, lineshape);


                            //creating current lineandanglestring

                            setlineandangles();




                            linenumber++;
                            angleinfolabel.Text = "Line#" + linenumber.ToString();
                            angleinfotextBox.Text = linesandangles;
                            angleinfotextBox_TextChanged(sender, e);

                            startxtextBox.Text = (line1endx).ToString("0.0####");
                            startytextBox.Text = (line1endy).ToString("0.0####");
                        }

                        foreach (netDxf.Entities.Arc arc in Arcs)
                        {
                            cutarray = new double[linenumber+1, _maxNumberOfBlinks];
                            System.Array.Copy(cutarray2, cutarray, cutarray2.Length);
                            double arracrad = arc.Radius;
                            double arcstartangle = arc.StartAngle;
                            double arcendangle = arc.EndAngle;
                            double arccenterx = arc.Center.X;
                            double arccentery = arc.Center.Y;
                            double arccenterz = arc.Center.Z;
                            double tempindicator = 77;
                            double arcstartx = arccenterx + arracrad * System.Math.Cos((arc.StartAngle / 180d) * System.Math.PI);
                            double arcstarty = arccentery + arracrad * System.Math.Sin((arc.StartAngle / 180d) * System.Math.PI);
                            double arcendx = arccenterx + arracrad * System.Math.Cos((arcendangle / 180d) * System.Math.PI);
                            double arcendy = arccentery + arracrad * System.Math.Sin((arcendangle / 180d) * System.Math.PI);
                            string tempstring = "";
                            // DXF arcs run counterclockwise, so a span across 0 (350 to 10) sweeps 20.
                            double tempsweep = ((arcendangle - arcstartangle) % 360 + 360) % 360;
                            double tempsweep2 = System.Math.Abs(arc.EndAngle - arc.StartAngle);



                            tempindicator = 3;
                            tempstring = "  G03   ";


                            cutarray[linenumber - 1, 0] = tempindicator;
                            cutarray[linenumber - 1, 1] = arcstartx;
                            cutarray[linenumber - 1, 2] = arcstarty;// start
                            cutarray[linenumber - 1, 3] = arcendx;
                            cutarray[linenumber - 1, 4] = arcendy;   // end
                            cutarray[linenumber - 1, 5] = arc.StartAngle;// amgle
                            cutarray[linenumber - 1, 6] = 0;
                            cutarray[linenumber - 1, 7] = linenumber;
                            cutarray[linenumber - 1, 8] = arccenterx;// center x
                            cutarray[linenumber - 1, 9] = arccentery;// center y
                            cutarray[linenumber - 1, 10] = arracrad;// radius
                            cutarray[linenumber - 1, 11] = tempsweep;// sweep
                            cutarray[linenumber - 1, 12] = arc.StartAngle;
                            cutarray[linenumber - 1, 13] = arc.EndAngle;
                            cutarray[linenumber - 1, 14] = 313;// index for delete logic
                            cutarray2 = new double[linenumber+1, _maxNumberOfBlinks];
                            System.Array.Copy(cutarray, cutarray2, cutarray.Length);
                            setlineandangles();




                            linenumber++;
                            angleinfolabel.Text = "Line#" + linenumber.ToString();
                            angleinfotextBox.Text = linesandangles;
                            angleinfotextBox_TextChanged(sender, e);

                            startxtextBox.Text = (arcendx).ToString("0.0####");
                            startytextBox.Text = (arcendy).ToString("0.0####");
                        }
                        panel8.Show();
                        angleinfotextBox.Text = linesandangles;
                        angleinfotextBox_TextChanged(sender, e);
                        button1_Click(sender, e);
                    }
                    catch (System.Exception d)
                    {

                        System.Windows.Forms.MessageBox.Show("Failed to open file:" + d.Message);

                    }
                }
            }
            if (startpattern == true)
            {
                System.Windows.Forms.MessageBox.Show("You cannot open a Dxf file while drawing a pattern. Press end pattern first");
            }
        }

        private void DXFSavebutton_Click(object sender, System.EventArgs e)
        {

            System.Windows.Forms.SaveFileDialog saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            saveFileDialog1.InitialDirectory = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);



            saveFileDialog1.Filter = "Dxf Files (*.dxf)|*.dxf";


            try
            {
                if (saveFileDialog1.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                {
                    string dxfjobname = saveFileDialog1.FileName;
                    netDxf.DxfDocument dxfData = new netDxf.DxfDocument();
                    dxfData.DrawingVariables.AcadVer = netDxf.Header.DxfVersion.AutoCad2010;
                    dxfData.Save(dxfjobname);

                    System.Collections.ArrayList dxflineArrayList = new System.Collections.ArrayList();
                    cutarraylength = cutarray.Length / _maxNumberOfBlinks;

                    string tstringcut = cutarraylength.ToString();
                    netDxf.Tables.Layer layerlinenumber = new netDxf.Tables.Layer("linenumberdxf");
                    // lets set the color to yellow
                    layerlinenumber.Color = netDxf.AciColor.Yellow;
                    for (int i = 1; !(i > cutarraylength); i++)
                    {




                        if (cutarray[i - 1, 0] == 1 && cutarray[i - 1, 14] != 313)
                        {
                            double lstartx = cutarray[i - 1, 1];
                            double lstarty = cutarray[i - 1, 2];
                            double lendx = cutarray[i - 1, 3];
                            double lendy = cutarray[i - 1, 4];
                            netDxf.Entities.Line dxfline = new netDxf.Entities.Line(new netDxf.Vector3(lstartx, lstarty, 0), new netDxf.Vector3(lendx, lendy, 0));
                            dxfline.Thickness = 5;
                            netDxf.Tables.LineType lineType = netDxf.Tables.LineType.Continuous;
                            dxfData.AddEntity(dxfline);
                            dxfData.DrawingVariables.AcadVer = netDxf.Header.DxfVersion.AutoCad2010;
                            dxfData.Save(dxfjobname);


                            netDxf.DxfDocument ldxfData = netDxf.DxfDocument.Load(dxfjobname);
                        }
                        if ((cutarray[i - 1, 0] == 2 || cutarray[i - 1, 0] == 3) && cutarray[i - 1, 14] != 313)
                        {
                            try
                            {
                                double acenterx = cutarray[i - 1, 8];
                                double acentery = cutarray[i - 1, 9];
                                double aradi = cutarray[i - 1, 10];
                                double endangle = cutarray[i - 1, 13];//13
                                double startangle = cutarray[i - 1, 12];
                                if (cutarray[i - 1, 0] == 2)
                                {
                                    startangle = cutarray[i - 1, 13];//13
                                    endangle = cutarray[i - 1, 12];
                                }
                                netDxf.Vector3 anormal = new netDxf.Vector3(0, 0, 1);
                                netDxf.Vector3 acenter = new netDxf.Vector3(acenterx, acentery, 1);
                                
                                netDxf.Entities.Arc arc1 = new netDxf.Entities.Arc(acenter, aradi, startangle, endangle);//12 13
                                arc1.Normal = anormal;
                                arc1.Layer = layerlinenumber;
                                arc1.Thickness = .5;

                                netDxf.Tables.LineType lineType = netDxf.Tables.LineType.Continuous;
                                layerlinenumber.Color = netDxf.AciColor.Yellow;
                                dxfData.AddEntity(arc1);
                                dxfData.DrawingVariables.AcadVer = netDxf.Header.DxfVersion.AutoCad2010;
                                dxfData.Save(dxfjobname);
                                netDxf.DxfDocument ladxfData = netDxf.DxfDocument.Load(dxfjobname);
                            }
                            catch (System.Exception d)
                            {

                                System.Windows.Forms.MessageBox.Show("Failed to Save arc file:" + d.Message);

                            }


                        }
                    }
                    sessionchanged = false;
                }
            }
            catch (System.Exception d)
            {

                System.Windows.Forms.MessageBox.Show("Failed to Save file:" + d.Message);

            }

        }

        private void fileToolStripMenuItem_Click(object sender, System.EventArgs e)
        {

        }

        private void button96_Click(object sender, System.EventArgs e)
        {
            screenw += 50; screenhalfw += 25;
            shiftx -= 50;
            this.Invalidate();
            button1_Click(sender, e);
        }

        private void button95_Click(object sender, System.EventArgs e)
        {
            screenw += 150; screenhalfw += 75;
            shiftx -= 150;
            this.Invalidate();
            button1_Click(sender, e);
        }

        private void button93_Click(object sender, System.EventArgs e)
        {
            screenw -= 150; screenhalfw -= 75;
            shiftx += 150;
            this.Invalidate();
            button1_Click(sender, e);
        }

        private void button94_Click(object sender, System.EventArgs e)
        {
            screenw -= 50; screenhalfw -= 25;
            shiftx += 50;
            this.Invalidate();
            button1_Click(sender, e);
        }

        private void button97_Click(object sender, System.EventArgs e)
        {
            int toggle = 0;
            if (white == false && toggle == 0)
            {
                white = true;
                this.Invalidate();
                button97.Text = ("Black Background");
                toggle++;
            }
            if (white == true && toggle == 0)
            {
                white = false;
                this.Invalidate();
                button97.Text = ("White Background");
                toggle++;
            }
        }

        private void button98_Click(object sender, System.EventArgs e)
        {
            if (startpattern == false)
            {
                try
                {
                    // creating multi dimensional cutarray 
                    cutarray = new double[linenumber+1, _maxNumberOfBlinks];
                    if (linenumber == 1)
                    {
                        cutarray2 = new double[linenumber+1, _maxNumberOfBlinks];
                    }
                    try
                    {
                        if (linenumber > 1)
                        {
                            System.Array.Copy(cutarray2, cutarray, cutarray2.Length);
                        }
                    }
                    catch
                    {
                        System.Windows.Forms.MessageBox.Show("Int Value is in incorrest format  " + ex);
                    }
                    cutarray[linenumber - 1, 0] = 1123;
                    cutarray[linenumber - 1, 1] = 0;
                    cutarray[linenumber - 1, 2] = 0;
                    cutarray[linenumber - 1, 3] = 0;
                    cutarray[linenumber - 1, 4] = 0;
                    cutarray[linenumber - 1, 5] = 0;
                    cutarray[linenumber - 1, 6] = 0;
                    cutarray[linenumber - 1, 7] = linenumber;
                    cutarray[linenumber - 1, 8] = 1;
                    cutarray[linenumber - 1, 9] = 1;
                    cutarray[linenumber - 1, 10] = 1;
                    cutarray[linenumber - 1, 11] = 1;
                    cutarray[linenumber - 1, 12] = patternint;

                    cutarray2 = new double[linenumber+1, _maxNumberOfBlinks];
                    System.Array.Copy(cutarray, cutarray2, cutarray.Length);
                    //***************************************************
                    string patterncomment = textBox51.Text;
                    patterntextBox.Visible = false;
                    if (codestrings["startpattern" + patternint] != null)
                    {
                        codestrings["patterncomment" + patternint] = patterncomment;
                        codestrings["startpattern" + patternint] = linenumber;
                    }
                    if (codestrings["startpattern" + patternint] == null)
                    {

                        codestrings.Add("patterncomment" + patternint, patterncomment);// I just need a numbering system
                        codestrings.Add("startpattern" + patternint, linenumber);
                    }

                    codestrings["patternnumber" + patternint] = patternint;
                    linesandangles += linenumber + " Start Dxf Pattern #  " + cutarray[linenumber - 1, 12] + "  " + codestrings["patterncomment" + cutarray[linenumber - 1, 12]] + "\r\n";

                    patternlabel.Text = "Pattern# " + patternint.ToString() + "  " + patterncomment;

                    label253.Text = "Pattern# " + patternint.ToString() + "  " + patterncomment;
                    dxffirstline = 0;
                    linenumber++;
                    angleinfolabel.Text = "Line#" + linenumber.ToString();
                    angleinfotextBox.Text = linesandangles;
                    angleinfotextBox_TextChanged(sender, e);

                }
                catch
                {
                    System.Windows.Forms.MessageBox.Show("Value is in incorrest format  " + ex);
                }
            }
            if (startpattern == true)
            {
                System.Windows.Forms.MessageBox.Show("You cannot open a Dxf while drawing a pattern. Press end pattern first");
            }
        }
    }
}
