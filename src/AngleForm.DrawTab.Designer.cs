namespace CNCCodeShooter3_751
{
    public partial class AngleForm : System.Windows.Forms.Form
    {
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AngleForm));
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.saveToolStripMenuItem.Text = "&Save Session";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // newToolStripMenuItem
            // 
            this.newToolStripMenuItem.Name = "newToolStripMenuItem";
            this.newToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.newToolStripMenuItem.Text = "&New Session";
            this.newToolStripMenuItem.Click += new System.EventHandler(this.newToolStripMenuItem1_Click);
            // 
            // saveDrawingAsDxfToolStripMenuItem
            // 
            this.saveDrawingAsDxfToolStripMenuItem.Name = "saveDrawingAsDxfToolStripMenuItem";
            this.saveDrawingAsDxfToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.saveDrawingAsDxfToolStripMenuItem.Text = "&Save Drawing as 2010 Dxf";
            this.saveDrawingAsDxfToolStripMenuItem.Click += new System.EventHandler(this.saveDrawingAsDxfToolStripMenuItem_Click);
            // 
            // saveDrawingAs2004DxfToolStripMenuItem
            // 
            this.saveDrawingAs2004DxfToolStripMenuItem.Name = "saveDrawingAs2004DxfToolStripMenuItem";
            this.saveDrawingAs2004DxfToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.saveDrawingAs2004DxfToolStripMenuItem.Text = "&Save drawing as 2004 Dxf";
            this.saveDrawingAs2004DxfToolStripMenuItem.Click += new System.EventHandler(this.saveDrawingAs2004DxfToolStripMenuItem_Click);
            // 
            // openDxfToolStripMenuItem
            // 
            this.openDxfToolStripMenuItem.Name = "openDxfToolStripMenuItem";
            this.openDxfToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.openDxfToolStripMenuItem.Text = "&Open Dxf";
            this.openDxfToolStripMenuItem.Click += new System.EventHandler(this.openDxfToolStripMenuItem_Click);
            // 
            // saveTapeFileToolStripMenuItem
            // 
            this.saveTapeFileToolStripMenuItem.Name = "saveTapeFileToolStripMenuItem";
            this.saveTapeFileToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.saveTapeFileToolStripMenuItem.Text = "&Save Tape File";
            this.saveTapeFileToolStripMenuItem.Click += new System.EventHandler(this.saveTapeFileToolStripMenuItem_Click);
            // 
            // saveAsTapeFileToolStripMenuItem
            // 
            this.saveAsTapeFileToolStripMenuItem.Name = "saveAsTapeFileToolStripMenuItem";
            this.saveAsTapeFileToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.saveAsTapeFileToolStripMenuItem.Text = "&Save as Tape File";
            this.saveAsTapeFileToolStripMenuItem.Click += new System.EventHandler(this.saveAsTapeFileToolStripMenuItem_Click);
            // 
            // openTapeFileToolStripMenuItem
            // 
            this.openTapeFileToolStripMenuItem.Name = "openTapeFileToolStripMenuItem";
            this.openTapeFileToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.openTapeFileToolStripMenuItem.Text = "&Open Tape File";
            this.openTapeFileToolStripMenuItem.Click += new System.EventHandler(this.openTapeFileToolStripMenuItem_Click);
            // 
            // printTapeToolStripMenuItem
            // 
            this.printTapeToolStripMenuItem.Name = "printTapeToolStripMenuItem";
            this.printTapeToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.printTapeToolStripMenuItem.Text = "&Print Program ";
            this.printTapeToolStripMenuItem.Click += new System.EventHandler(this.printTapeToolStripMenuItem_Click);
            // 
            // pageSetupToolStripMenuItem
            // 
            this.pageSetupToolStripMenuItem.Name = "pageSetupToolStripMenuItem";
            this.pageSetupToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.pageSetupToolStripMenuItem.Text = "&Page Setup";
            this.pageSetupToolStripMenuItem.Click += new System.EventHandler(this.pageSetupToolStripMenuItem_Click);
            // 
            // printPreviewToolStripMenuItem
            // 
            this.printPreviewToolStripMenuItem.Name = "printPreviewToolStripMenuItem";
            this.printPreviewToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.printPreviewToolStripMenuItem.Text = "&Print Preview";
            this.printPreviewToolStripMenuItem.Click += new System.EventHandler(this.printPreviewToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.exitToolStripMenuItem.Text = "&Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // closeMillShoterToolStripMenuItem
            // 
            this.closeMillShoterToolStripMenuItem.Name = "closeMillShoterToolStripMenuItem";
            this.closeMillShoterToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.closeMillShoterToolStripMenuItem.Text = "&Close Mill Shooter";
            this.closeMillShoterToolStripMenuItem.Click += new System.EventHandler(this.closeMillShoterToolStripMenuItem_Click);
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.expandProgramToolStripMenuItem,
            this.shrinkProgramToolStripMenuItem,
            this.findAndReplaceToolStripMenuItem,
            this.metricToolStripMenuItem,
            this.inchesToolStripMenuItem,
            this.addSubtractToolStripMenuItem,
            this.workshiftToolStripMenuItem,
            this.viewDXFSelectPatternToolStripMenuItem});
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Size = new System.Drawing.Size(39, 20);
            this.editToolStripMenuItem.Text = "&Edit";
            // 
            // expandProgramToolStripMenuItem
            // 
            this.expandProgramToolStripMenuItem.Name = "expandProgramToolStripMenuItem";
            this.expandProgramToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.expandProgramToolStripMenuItem.Text = "&Expand Program";
            this.expandProgramToolStripMenuItem.Click += new System.EventHandler(this.expandProgramToolStripMenuItem_Click);
            // 
            // shrinkProgramToolStripMenuItem
            // 
            this.shrinkProgramToolStripMenuItem.Name = "shrinkProgramToolStripMenuItem";
            this.shrinkProgramToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.shrinkProgramToolStripMenuItem.Text = "&Shrink Program";
            this.shrinkProgramToolStripMenuItem.Click += new System.EventHandler(this.shrinkProgramToolStripMenuItem_Click);
            // 
            // findAndReplaceToolStripMenuItem
            // 
            this.findAndReplaceToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.findToolStripMenuItem,
            this.findAndReplaceToolStripMenuItem1,
            this.replaceAllToolStripMenuItem,
            this.findAllToolStripMenuItem});
            this.findAndReplaceToolStripMenuItem.Name = "findAndReplaceToolStripMenuItem";
            this.findAndReplaceToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.findAndReplaceToolStripMenuItem.Text = "&Find and Replace";
            // 
            // findToolStripMenuItem
            // 
            this.findToolStripMenuItem.Name = "findToolStripMenuItem";
            this.findToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.findToolStripMenuItem.Text = "&Find";
            this.findToolStripMenuItem.Click += new System.EventHandler(this.findToolStripMenuItem_Click);
            // 
            // findAndReplaceToolStripMenuItem1
            // 
            this.findAndReplaceToolStripMenuItem1.Name = "findAndReplaceToolStripMenuItem1";
            this.findAndReplaceToolStripMenuItem1.Size = new System.Drawing.Size(164, 22);
            this.findAndReplaceToolStripMenuItem1.Text = "&Find and Replace";
            this.findAndReplaceToolStripMenuItem1.Click += new System.EventHandler(this.findAndReplaceToolStripMenuItem1_Click);
            // 
            // replaceAllToolStripMenuItem
            // 
            this.replaceAllToolStripMenuItem.Name = "replaceAllToolStripMenuItem";
            this.replaceAllToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.replaceAllToolStripMenuItem.Text = "&Replace All";
            this.replaceAllToolStripMenuItem.Click += new System.EventHandler(this.replaceAllToolStripMenuItem_Click);
            // 
            // findAllToolStripMenuItem
            // 
            this.findAllToolStripMenuItem.Name = "findAllToolStripMenuItem";
            this.findAllToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.findAllToolStripMenuItem.Text = "&Find All";
            this.findAllToolStripMenuItem.Click += new System.EventHandler(this.findAllToolStripMenuItem_Click);
            // 
            // metricToolStripMenuItem
            // 
            this.metricToolStripMenuItem.Name = "metricToolStripMenuItem";
            this.metricToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.metricToolStripMenuItem.Text = "&Metric";
            this.metricToolStripMenuItem.Click += new System.EventHandler(this.metricToolStripMenuItem_Click);
            // 
            // inchesToolStripMenuItem
            // 
            this.inchesToolStripMenuItem.Name = "inchesToolStripMenuItem";
            this.inchesToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.inchesToolStripMenuItem.Text = "&Inches";
            this.inchesToolStripMenuItem.Click += new System.EventHandler(this.inchesToolStripMenuItem_Click);
            // 
            // addSubtractToolStripMenuItem
            // 
            this.addSubtractToolStripMenuItem.Name = "addSubtractToolStripMenuItem";
            this.addSubtractToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.addSubtractToolStripMenuItem.Text = "&Add Subtract";
            this.addSubtractToolStripMenuItem.Click += new System.EventHandler(this.addSubtractToolStripMenuItem_Click);
            // 
            // workshiftToolStripMenuItem
            // 
            this.workshiftToolStripMenuItem.Name = "workshiftToolStripMenuItem";
            this.workshiftToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.workshiftToolStripMenuItem.Text = "&Workshift";
            this.workshiftToolStripMenuItem.Click += new System.EventHandler(this.workshiftToolStripMenuItem_Click);
            // 
            // viewDXFSelectPatternToolStripMenuItem
            // 
            this.viewDXFSelectPatternToolStripMenuItem.Name = "viewDXFSelectPatternToolStripMenuItem";
            this.viewDXFSelectPatternToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.viewDXFSelectPatternToolStripMenuItem.Text = "&View DXF Select Pattern";
            this.viewDXFSelectPatternToolStripMenuItem.Click += new System.EventHandler(this.viewDXFSelectPatternToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpToolStripMenuItem1,
            this.calclatorToolStripMenuItem,
            this.aboutToolStripMenuItem,
            this.mAndGCodesToolStripMenuItem,
            this.fractToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "&Help";
            // 
            // helpToolStripMenuItem1
            // 
            this.helpToolStripMenuItem1.Name = "helpToolStripMenuItem1";
            this.helpToolStripMenuItem1.Size = new System.Drawing.Size(205, 22);
            this.helpToolStripMenuItem1.Text = "&Help";
            this.helpToolStripMenuItem1.Click += new System.EventHandler(this.helpToolStripMenuItem1_Click);
            // 
            // calclatorToolStripMenuItem
            // 
            this.calclatorToolStripMenuItem.Name = "calclatorToolStripMenuItem";
            this.calclatorToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.calclatorToolStripMenuItem.Text = "&Calculator";
            this.calclatorToolStripMenuItem.Click += new System.EventHandler(this.calclatorToolStripMenuItem_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.aboutToolStripMenuItem.Text = "&About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // mAndGCodesToolStripMenuItem
            // 
            this.mAndGCodesToolStripMenuItem.Name = "mAndGCodesToolStripMenuItem";
            this.mAndGCodesToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.mAndGCodesToolStripMenuItem.Text = "&M and G codes";
            this.mAndGCodesToolStripMenuItem.Click += new System.EventHandler(this.mAndGCodesToolStripMenuItem_Click);
            // 
            // fractToolStripMenuItem
            // 
            this.fractToolStripMenuItem.Name = "fractToolStripMenuItem";
            this.fractToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.fractToolStripMenuItem.Text = "&Fractional and Drill Chart";
            this.fractToolStripMenuItem.Click += new System.EventHandler(this.fractToolStripMenuItem_Click);
            // 
            // filelabel
            // 
            this.filelabel.AutoSize = true;
            this.filelabel.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.filelabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.filelabel.Location = new System.Drawing.Point(231, 9);
            this.filelabel.Name = "filelabel";
            this.filelabel.Size = new System.Drawing.Size(62, 15);
            this.filelabel.TabIndex = 17;
            this.filelabel.Text = "File name";
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(148, 0);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 30;
            this.button2.Text = "Show Panel";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // insertlabel
            // 
            this.insertlabel.AutoSize = true;
            this.insertlabel.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.insertlabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.insertlabel.ForeColor = System.Drawing.Color.Red;
            this.insertlabel.Location = new System.Drawing.Point(6, 8);
            this.insertlabel.Name = "insertlabel";
            this.insertlabel.Size = new System.Drawing.Size(207, 33);
            this.insertlabel.TabIndex = 32;
            this.insertlabel.Text = "Insertion Mode";
            this.insertlabel.Visible = false;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.button55);
            this.panel2.Controls.Add(this.button54);
            this.panel2.Controls.Add(this.insertrampbutton);
            this.panel2.Controls.Add(this.insertrapidabutton);
            this.panel2.Controls.Add(this.insertrapidwzbutton);
            this.panel2.Controls.Add(this.insertxywbutton);
            this.panel2.Controls.Add(this.insertlabel);
            this.panel2.Controls.Add(this.insertrapidybutton);
            this.panel2.Controls.Add(this.insert18button);
            this.panel2.Controls.Add(this.insert17button);
            this.panel2.Controls.Add(this.insert16button);
            this.panel2.Controls.Add(this.insert14button);
            this.panel2.Controls.Add(this.insert13button);
            this.panel2.Controls.Add(this.button47);
            this.panel2.Controls.Add(this.insertspindlebutton);
            this.panel2.Controls.Add(this.inserthomebutton);
            this.panel2.Controls.Add(this.insertoffsetbutton);
            this.panel2.Controls.Add(this.insertprogrambutton);
            this.panel2.Controls.Add(this.insertcommentsbutton);
            this.panel2.Controls.Add(this.insert1button);
            this.panel2.Location = new System.Drawing.Point(356, 133);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(224, 383);
            this.panel2.TabIndex = 33;
            this.panel2.Visible = false;
            this.panel2.Paint += new System.Windows.Forms.PaintEventHandler(this.panel2_Paint);
            // 
            // button55
            // 
            this.button55.Location = new System.Drawing.Point(15, 124);
            this.button55.Name = "button55";
            this.button55.Size = new System.Drawing.Size(75, 23);
            this.button55.TabIndex = 36;
            this.button55.Text = "Cutter Comp";
            this.button55.UseVisualStyleBackColor = true;
            this.button55.Click += new System.EventHandler(this.button55_Click);
            // 
            // button54
            // 
            this.button54.Location = new System.Drawing.Point(126, 357);
            this.button54.Name = "button54";
            this.button54.Size = new System.Drawing.Size(75, 23);
            this.button54.TabIndex = 35;
            this.button54.Text = "End Pattern";
            this.button54.UseVisualStyleBackColor = true;
            this.button54.Click += new System.EventHandler(this.button54_Click);
            // 
            // insertrampbutton
            // 
            this.insertrampbutton.Location = new System.Drawing.Point(15, 357);
            this.insertrampbutton.Name = "insertrampbutton";
            this.insertrampbutton.Size = new System.Drawing.Size(75, 23);
            this.insertrampbutton.TabIndex = 34;
            this.insertrampbutton.Text = "Ramp";
            this.insertrampbutton.UseVisualStyleBackColor = true;
            this.insertrampbutton.Click += new System.EventHandler(this.insertrampbutton_Click);
            // 
            // insertrapidabutton
            // 
            this.insertrapidabutton.Location = new System.Drawing.Point(15, 286);
            this.insertrapidabutton.Name = "insertrapidabutton";
            this.insertrapidabutton.Size = new System.Drawing.Size(85, 23);
            this.insertrapidabutton.TabIndex = 33;
            this.insertrapidabutton.Text = "Rapid Fourth";
            this.insertrapidabutton.UseVisualStyleBackColor = true;
            this.insertrapidabutton.Click += new System.EventHandler(this.insertrapidabutton_Click);
            // 
            // insertrapidwzbutton
            // 
            this.insertrapidwzbutton.Location = new System.Drawing.Point(15, 257);
            this.insertrapidwzbutton.Name = "insertrapidwzbutton";
            this.insertrapidwzbutton.Size = new System.Drawing.Size(75, 23);
            this.insertrapidwzbutton.TabIndex = 21;
            this.insertrapidwzbutton.Text = "Rapid W Z";
            this.insertrapidwzbutton.UseVisualStyleBackColor = true;
            this.insertrapidwzbutton.Click += new System.EventHandler(this.insertrapidwzbutton_Click);
            // 
            // insertxywbutton
            // 
            this.insertxywbutton.Location = new System.Drawing.Point(15, 185);
            this.insertxywbutton.Name = "insertxywbutton";
            this.insertxywbutton.Size = new System.Drawing.Size(75, 23);
            this.insertxywbutton.TabIndex = 20;
            this.insertxywbutton.Text = "Feed X Y W";
            this.insertxywbutton.UseVisualStyleBackColor = true;
            this.insertxywbutton.Click += new System.EventHandler(this.insertxywbutton_Click);
            // 
            // insertrapidybutton
            // 
            this.insertrapidybutton.Location = new System.Drawing.Point(15, 219);
            this.insertrapidybutton.Name = "insertrapidybutton";
            this.insertrapidybutton.Size = new System.Drawing.Size(75, 23);
            this.insertrapidybutton.TabIndex = 19;
            this.insertrapidybutton.Text = "Rapid X Y";
            this.insertrapidybutton.UseVisualStyleBackColor = true;
            this.insertrapidybutton.Click += new System.EventHandler(this.insertrapidybutton_Click);
            // 
            // insert18button
            // 
            this.insert18button.Location = new System.Drawing.Point(126, 243);
            this.insert18button.Name = "insert18button";
            this.insert18button.Size = new System.Drawing.Size(75, 23);
            this.insert18button.TabIndex = 17;
            this.insert18button.Text = "Pattern";
            this.insert18button.UseVisualStyleBackColor = true;
            this.insert18button.Click += new System.EventHandler(this.insert18button_Click);
            // 
            // insert17button
            // 
            this.insert17button.Location = new System.Drawing.Point(126, 204);
            this.insert17button.Name = "insert17button";
            this.insert17button.Size = new System.Drawing.Size(75, 23);
            this.insert17button.TabIndex = 16;
            this.insert17button.Text = "Engrave";
            this.insert17button.UseVisualStyleBackColor = true;
            this.insert17button.Click += new System.EventHandler(this.insert17button_Click);
            // 
            // insert16button
            // 
            this.insert16button.Location = new System.Drawing.Point(126, 165);
            this.insert16button.Name = "insert16button";
            this.insert16button.Size = new System.Drawing.Size(75, 23);
            this.insert16button.TabIndex = 15;
            this.insert16button.Text = "MorG Code";
            this.insert16button.UseVisualStyleBackColor = true;
            this.insert16button.Click += new System.EventHandler(this.insert16button_Click);
            // 
            // insert14button
            // 
            this.insert14button.Location = new System.Drawing.Point(126, 129);
            this.insert14button.Name = "insert14button";
            this.insert14button.Size = new System.Drawing.Size(75, 23);
            this.insert14button.TabIndex = 13;
            this.insert14button.Text = "Drill Tap";
            this.insert14button.UseVisualStyleBackColor = true;
            this.insert14button.Click += new System.EventHandler(this.insert14button_Click);
            // 
            // insert13button
            // 
            this.insert13button.Location = new System.Drawing.Point(126, 89);
            this.insert13button.Name = "insert13button";
            this.insert13button.Size = new System.Drawing.Size(75, 23);
            this.insert13button.TabIndex = 12;
            this.insert13button.Text = "Bolt Circle";
            this.insert13button.UseVisualStyleBackColor = true;
            this.insert13button.Click += new System.EventHandler(this.insert13button_Click);
            // 
            // button47
            // 
            this.button47.Location = new System.Drawing.Point(15, 325);
            this.button47.Name = "button47";
            this.button47.Size = new System.Drawing.Size(75, 23);
            this.button47.TabIndex = 11;
            this.button47.Text = "Circular";
            this.button47.UseVisualStyleBackColor = true;
            this.button47.Click += new System.EventHandler(this.button47_Click);
            // 
            // insertspindlebutton
            // 
            this.insertspindlebutton.Location = new System.Drawing.Point(126, 286);
            this.insertspindlebutton.Name = "insertspindlebutton";
            this.insertspindlebutton.Size = new System.Drawing.Size(75, 23);
            this.insertspindlebutton.TabIndex = 6;
            this.insertspindlebutton.Text = "Spindle";
            this.insertspindlebutton.UseVisualStyleBackColor = true;
            this.insertspindlebutton.Click += new System.EventHandler(this.insertspindlebutton_Click);
            // 
            // inserthomebutton
            // 
            this.inserthomebutton.Location = new System.Drawing.Point(126, 51);
            this.inserthomebutton.Name = "inserthomebutton";
            this.inserthomebutton.Size = new System.Drawing.Size(75, 23);
            this.inserthomebutton.TabIndex = 5;
            this.inserthomebutton.Text = "Home";
            this.inserthomebutton.UseVisualStyleBackColor = true;
            this.inserthomebutton.Click += new System.EventHandler(this.inserthomebutton_Click);
            // 
            // insertoffsetbutton
            // 
            this.insertoffsetbutton.Location = new System.Drawing.Point(15, 89);
            this.insertoffsetbutton.Name = "insertoffsetbutton";
            this.insertoffsetbutton.Size = new System.Drawing.Size(75, 23);
            this.insertoffsetbutton.TabIndex = 4;
            this.insertoffsetbutton.Text = "Offset";
            this.insertoffsetbutton.UseVisualStyleBackColor = true;
            this.insertoffsetbutton.Click += new System.EventHandler(this.insertoffsetbutton_Click);
            // 
            // insertprogrambutton
            // 
            this.insertprogrambutton.Location = new System.Drawing.Point(15, 51);
            this.insertprogrambutton.Name = "insertprogrambutton";
            this.insertprogrambutton.Size = new System.Drawing.Size(75, 23);
            this.insertprogrambutton.TabIndex = 3;
            this.insertprogrambutton.Text = "Program #";
            this.insertprogrambutton.UseVisualStyleBackColor = true;
            this.insertprogrambutton.Click += new System.EventHandler(this.insertprogrambutton_Click);
            // 
            // insertcommentsbutton
            // 
            this.insertcommentsbutton.Location = new System.Drawing.Point(126, 325);
            this.insertcommentsbutton.Name = "insertcommentsbutton";
            this.insertcommentsbutton.Size = new System.Drawing.Size(75, 23);
            this.insertcommentsbutton.TabIndex = 2;
            this.insertcommentsbutton.Text = "Comments";
            this.insertcommentsbutton.UseVisualStyleBackColor = true;
            this.insertcommentsbutton.Click += new System.EventHandler(this.insertcommentsbutton_Click);
            // 
            // insert1button
            // 
            this.insert1button.Location = new System.Drawing.Point(15, 153);
            this.insert1button.Name = "insert1button";
            this.insert1button.Size = new System.Drawing.Size(75, 23);
            this.insert1button.TabIndex = 0;
            this.insert1button.Text = "Feed X Y Z";
            this.insert1button.UseVisualStyleBackColor = true;
            this.insert1button.Click += new System.EventHandler(this.insert1button_Click);
            // 
            // printPreviewDialog1
            // 
            this.printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
            this.printPreviewDialog1.Enabled = true;
            this.printPreviewDialog1.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog1.Icon")));
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            this.printPreviewDialog1.Visible = false;
            this.printPreviewDialog1.Load += new System.EventHandler(this.printPreviewDialog1_Load);
            // 
            // printDialog2
            // 
            this.printDialog2.UseEXDialog = true;
            // 
            // printDocument2
            // 
            this.printDocument2.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument2_PrintPage_1);
            // 
            // findpanel
            // 
            this.findpanel.AllowDrop = true;
            this.findpanel.BackColor = System.Drawing.Color.LightGray;
            this.findpanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.findpanel.Controls.Add(this.replacebutton);
            this.findpanel.Controls.Add(this.Findbutton);
            this.findpanel.Controls.Add(this.button143);
            this.findpanel.Controls.Add(this.replacetextBox);
            this.findpanel.Controls.Add(this.replacelabel);
            this.findpanel.Controls.Add(this.label217);
            this.findpanel.Controls.Add(this.findtextBox);
            this.findpanel.Controls.Add(this.findlabel);
            this.findpanel.Location = new System.Drawing.Point(187, 37);
            this.findpanel.Name = "findpanel";
            this.findpanel.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.findpanel.Size = new System.Drawing.Size(180, 199);
            this.findpanel.TabIndex = 38;
            this.findpanel.Visible = false;
            // 
            // replacebutton
            // 
            this.replacebutton.Location = new System.Drawing.Point(82, 75);
            this.replacebutton.Name = "replacebutton";
            this.replacebutton.Size = new System.Drawing.Size(78, 23);
            this.replacebutton.TabIndex = 7;
            this.replacebutton.Text = "Replace";
            this.replacebutton.UseVisualStyleBackColor = true;
            this.replacebutton.Visible = false;
            this.replacebutton.Click += new System.EventHandler(this.replacebutton_Click);
            // 
            // Findbutton
            // 
            this.Findbutton.AllowDrop = true;
            this.Findbutton.Location = new System.Drawing.Point(13, 75);
            this.Findbutton.Name = "Findbutton";
            this.Findbutton.Size = new System.Drawing.Size(63, 23);
            this.Findbutton.TabIndex = 2;
            this.Findbutton.Text = "Find";
            this.Findbutton.UseVisualStyleBackColor = true;
            this.Findbutton.Click += new System.EventHandler(this.Findbutton_Click);
            // 
            // button143
            // 
            this.button143.Location = new System.Drawing.Point(50, 148);
            this.button143.Name = "button143";
            this.button143.Size = new System.Drawing.Size(75, 23);
            this.button143.TabIndex = 3;
            this.button143.Text = "Close";
            this.button143.UseVisualStyleBackColor = true;
            this.button143.Click += new System.EventHandler(this.button143_Click);
            // 
            // replacetextBox
            // 
            this.replacetextBox.Location = new System.Drawing.Point(29, 122);
            this.replacetextBox.Name = "replacetextBox";
            this.replacetextBox.Size = new System.Drawing.Size(118, 20);
            this.replacetextBox.TabIndex = 6;
            this.replacetextBox.Visible = false;
            // 
            // replacelabel
            // 
            this.replacelabel.AutoSize = true;
            this.replacelabel.Location = new System.Drawing.Point(47, 106);
            this.replacelabel.Name = "replacelabel";
            this.replacelabel.Size = new System.Drawing.Size(72, 13);
            this.replacelabel.TabIndex = 5;
            this.replacelabel.Text = "Replace With";
            // 
            // label217
            // 
            this.label217.AutoSize = true;
            this.label217.Location = new System.Drawing.Point(26, 32);
            this.label217.Name = "label217";
            this.label217.Size = new System.Drawing.Size(121, 13);
            this.label217.TabIndex = 4;
            this.label217.Text = "Search is case sensitive";
            // 
            // findtextBox
            // 
            this.findtextBox.Location = new System.Drawing.Point(29, 49);
            this.findtextBox.Name = "findtextBox";
            this.findtextBox.Size = new System.Drawing.Size(118, 20);
            this.findtextBox.TabIndex = 1;
            // 
            // findlabel
            // 
            this.findlabel.AutoSize = true;
            this.findlabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.findlabel.Location = new System.Drawing.Point(47, 13);
            this.findlabel.Name = "findlabel";
            this.findlabel.Size = new System.Drawing.Size(57, 16);
            this.findlabel.TabIndex = 0;
            this.findlabel.Text = "Find text";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage19);
            this.tabControl1.Controls.Add(this.tabPage24);
            this.tabControl1.Controls.Add(this.tabPage30);
            this.tabControl1.Controls.Add(this.tabPage20);
            this.tabControl1.Location = new System.Drawing.Point(617, 23);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(490, 703);
            this.tabControl1.TabIndex = 72;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.button1_Click);
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.Gainsboro;
            this.tabPage1.Controls.Add(this.panel8);
            this.tabPage1.Controls.Add(this.button97);
            this.tabPage1.Controls.Add(this.button95);
            this.tabPage1.Controls.Add(this.button96);
            this.tabPage1.Controls.Add(this.button93);
            this.tabPage1.Controls.Add(this.button94);
            this.tabPage1.Controls.Add(this.button85);
            this.tabPage1.Controls.Add(this.button84);
            this.tabPage1.Controls.Add(this.button62);
            this.tabPage1.Controls.Add(this.button61);
            this.tabPage1.Controls.Add(this.label206);
            this.tabPage1.Controls.Add(this.label199);
            this.tabPage1.Controls.Add(this.drawsavebutton);
            this.tabPage1.Controls.Add(this.drawstartbutton);
            this.tabPage1.Controls.Add(this.drawcancelbutton);
            this.tabPage1.Controls.Add(this.drawfinishbutton);
            this.tabPage1.Controls.Add(this.drawinsertbutton);
            this.tabPage1.Controls.Add(this.drawdeletebutton);
            this.tabPage1.Controls.Add(this.draweditcomboBox);
            this.tabPage1.Controls.Add(this.drawedittextBox);
            this.tabPage1.Controls.Add(this.label154);
            this.tabPage1.Controls.Add(this.label153);
            this.tabPage1.Controls.Add(this.label87);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.linecolorcomboBox);
            this.tabPage1.Controls.Add(this.cancelpatternbutton);
            this.tabPage1.Controls.Add(this.label78);
            this.tabPage1.Controls.Add(this.patterntextBox);
            this.tabPage1.Controls.Add(this.patternlabel);
            this.tabPage1.Controls.Add(this.endpatternbutton);
            this.tabPage1.Controls.Add(this.startpatternbutton);
            this.tabPage1.Controls.Add(this.label77);
            this.tabPage1.Controls.Add(this.downbutton);
            this.tabPage1.Controls.Add(this.leftbutton);
            this.tabPage1.Controls.Add(this.rightbutton);
            this.tabPage1.Controls.Add(this.upbutton);
            this.tabPage1.Controls.Add(this.button15);
            this.tabPage1.Controls.Add(this.button10);
            this.tabPage1.Controls.Add(this.angleinfolabel);
            this.tabPage1.Controls.Add(this.resetanglebutton);
            this.tabPage1.Controls.Add(this.label18);
            this.tabPage1.Controls.Add(this.textBox16);
            this.tabPage1.Controls.Add(this.button12);
            this.tabPage1.Controls.Add(this.label17);
            this.tabPage1.Controls.Add(this.textBox15);
            this.tabPage1.Controls.Add(this.button6);
            this.tabPage1.Controls.Add(this.startxtextBox);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.startytextBox);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.arrayindextextbox);
            this.tabPage1.Controls.Add(this.arccomboBox);
            this.tabPage1.Controls.Add(this.button1);
            this.tabPage1.Controls.Add(this.endxtextBox);
            this.tabPage1.Controls.Add(this.textBox10);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.label16);
            this.tabPage1.Controls.Add(this.endytextBox);
            this.tabPage1.Controls.Add(this.textBox11);
            this.tabPage1.Controls.Add(this.textBox3);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.anglezoomtextBox);
            this.tabPage1.Controls.Add(this.label6);
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Controls.Add(this.drawbutton);
            this.tabPage1.Controls.Add(this.isclosedlabel);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(482, 677);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Draw";
            this.tabPage1.Leave += new System.EventHandler(this.tabPage1_Leave);
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.Color.Silver;
            this.panel8.Controls.Add(this.dxffilelabel);
            this.panel8.Controls.Add(this.textBox51);
            this.panel8.Controls.Add(this.button103);
            this.panel8.Controls.Add(this.button102);
            this.panel8.Controls.Add(this.button101);
            this.panel8.Controls.Add(this.button100);
            this.panel8.Controls.Add(this.label253);
            this.panel8.Controls.Add(this.label252);
            this.panel8.Controls.Add(this.textBox50);
            this.panel8.Controls.Add(this.button99);
            this.panel8.Controls.Add(this.button98);
            this.panel8.Location = new System.Drawing.Point(97, 511);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(261, 121);
            this.panel8.TabIndex = 157;
            this.panel8.Visible = false;
            // 
            // textBox51
            // 
            this.textBox51.Location = new System.Drawing.Point(13, 25);
            this.textBox51.Name = "textBox51";
            this.textBox51.Size = new System.Drawing.Size(100, 20);
            this.textBox51.TabIndex = 9;
            // 
            // button103
            // 
            this.button103.Location = new System.Drawing.Point(221, 74);
            this.button103.Name = "button103";
            this.button103.Size = new System.Drawing.Size(33, 23);
            this.button103.TabIndex = 8;
            this.button103.Text = "No";
            this.button103.UseVisualStyleBackColor = true;
            this.button103.Click += new System.EventHandler(this.button103_Click);
            // 
            // button102
            // 
            this.button102.Location = new System.Drawing.Point(158, 74);
            this.button102.Name = "button102";
            this.button102.Size = new System.Drawing.Size(42, 23);
            this.button102.TabIndex = 7;
            this.button102.Text = "Yes";
            this.button102.UseVisualStyleBackColor = true;
            this.button102.Visible = false;
            this.button102.Click += new System.EventHandler(this.button102_Click);
            // 
            // button101
            // 
            this.button101.BackColor = System.Drawing.Color.OrangeRed;
            this.button101.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button101.Location = new System.Drawing.Point(233, 3);
            this.button101.Name = "button101";
            this.button101.Size = new System.Drawing.Size(25, 23);
            this.button101.TabIndex = 6;
            this.button101.Text = "X";
            this.button101.UseVisualStyleBackColor = false;
            this.button101.Click += new System.EventHandler(this.button101_Click);
            // 
            // button100
            // 
            this.button100.Location = new System.Drawing.Point(142, 9);
            this.button100.Name = "button100";
            this.button100.Size = new System.Drawing.Size(75, 23);
            this.button100.TabIndex = 5;
            this.button100.Text = "Add Line";
            this.button100.UseVisualStyleBackColor = true;
            this.button100.Click += new System.EventHandler(this.button100_Click);
            // 
            // label253
            // 
            this.label253.AutoSize = true;
            this.label253.Location = new System.Drawing.Point(11, 9);
            this.label253.Name = "label253";
            this.label253.Size = new System.Drawing.Size(95, 13);
            this.label253.TabIndex = 4;
            this.label253.Text = "Pattern description";
            // 
            // label252
            // 
            this.label252.AutoSize = true;
            this.label252.Location = new System.Drawing.Point(145, 32);
            this.label252.Name = "label252";
            this.label252.Size = new System.Drawing.Size(85, 13);
            this.label252.TabIndex = 3;
            this.label252.Text = "Select DXF lines";
            // 
            // textBox50
            // 
            this.textBox50.Location = new System.Drawing.Point(139, 48);
            this.textBox50.Name = "textBox50";
            this.textBox50.Size = new System.Drawing.Size(100, 20);
            this.textBox50.TabIndex = 2;
            // 
            // button99
            // 
            this.button99.Location = new System.Drawing.Point(13, 74);
            this.button99.Name = "button99";
            this.button99.Size = new System.Drawing.Size(98, 23);
            this.button99.TabIndex = 1;
            this.button99.Text = "End DXF pattern";
            this.button99.UseVisualStyleBackColor = true;
            this.button99.Visible = false;
            this.button99.Click += new System.EventHandler(this.button99_Click);
            // 
            // button98
            // 
            this.button98.Location = new System.Drawing.Point(13, 45);
            this.button98.Name = "button98";
            this.button98.Size = new System.Drawing.Size(98, 23);
            this.button98.TabIndex = 0;
            this.button98.Text = "Start DXF Pattern";
            this.button98.UseVisualStyleBackColor = true;
            this.button98.Click += new System.EventHandler(this.button98_Click);
            // 
            // button97
            // 
            this.button97.Location = new System.Drawing.Point(186, 255);
            this.button97.Name = "button97";
            this.button97.Size = new System.Drawing.Size(104, 23);
            this.button97.TabIndex = 156;
            this.button97.Text = "White Background";
            this.button97.UseVisualStyleBackColor = true;
            this.button97.Click += new System.EventHandler(this.button97_Click);
            // 
            // button95
            // 
            this.button95.Location = new System.Drawing.Point(441, 275);
            this.button95.Name = "button95";
            this.button95.Size = new System.Drawing.Size(34, 23);
            this.button95.TabIndex = 154;
            this.button95.Text = ">15";
            this.button95.UseVisualStyleBackColor = true;
            this.button95.Click += new System.EventHandler(this.button95_Click);
            // 
            // button96
            // 
            this.button96.Location = new System.Drawing.Point(437, 302);
            this.button96.Name = "button96";
            this.button96.Size = new System.Drawing.Size(41, 23);
            this.button96.TabIndex = 153;
            this.button96.Text = ">X5";
            this.button96.UseVisualStyleBackColor = true;
            this.button96.Click += new System.EventHandler(this.button96_Click);
            // 
            // button93
            // 
            this.button93.Location = new System.Drawing.Point(324, 278);
            this.button93.Name = "button93";
            this.button93.Size = new System.Drawing.Size(34, 23);
            this.button93.TabIndex = 152;
            this.button93.Text = "<15";
            this.button93.UseVisualStyleBackColor = true;
            this.button93.Click += new System.EventHandler(this.button93_Click);
            // 
            // button94
            // 
            this.button94.Location = new System.Drawing.Point(325, 302);
            this.button94.Name = "button94";
            this.button94.Size = new System.Drawing.Size(34, 23);
            this.button94.TabIndex = 151;
            this.button94.Text = "<X5";
            this.button94.UseVisualStyleBackColor = true;
            this.button94.Click += new System.EventHandler(this.button94_Click);
            // 
            // button85
            // 
            this.button85.Location = new System.Drawing.Point(423, 363);
            this.button85.Name = "button85";
            this.button85.Size = new System.Drawing.Size(47, 23);
            this.button85.TabIndex = 148;
            this.button85.Text = "- x 5";
            this.button85.UseVisualStyleBackColor = true;
            this.button85.Click += new System.EventHandler(this.button85_Click);
            // 
            // button84
            // 
            this.button84.Location = new System.Drawing.Point(303, 363);
            this.button84.Name = "button84";
            this.button84.Size = new System.Drawing.Size(45, 23);
            this.button84.TabIndex = 147;
            this.button84.Text = "+ x 5";
            this.button84.UseVisualStyleBackColor = true;
            this.button84.Click += new System.EventHandler(this.button84_Click);
            // 
            // button62
            // 
            this.button62.Location = new System.Drawing.Point(396, 451);
            this.button62.Name = "button62";
            this.button62.Size = new System.Drawing.Size(56, 23);
            this.button62.TabIndex = 146;
            this.button62.Text = "Font";
            this.button62.UseVisualStyleBackColor = true;
            this.button62.Click += new System.EventHandler(this.button62_Click);
            // 
            // button61
            // 
            this.button61.Location = new System.Drawing.Point(396, 422);
            this.button61.Name = "button61";
            this.button61.Size = new System.Drawing.Size(56, 23);
            this.button61.TabIndex = 145;
            this.button61.Text = "Expand";
            this.button61.UseVisualStyleBackColor = true;
            this.button61.Click += new System.EventHandler(this.button61_Click);
            // 
            // label206
            // 
            this.label206.AutoSize = true;
            this.label206.Location = new System.Drawing.Point(41, 404);
            this.label206.Name = "label206";
            this.label206.Size = new System.Drawing.Size(195, 13);
            this.label206.TabIndex = 144;
            this.label206.Text = "All other Edits to be made under edit tab";
            // 
            // label199
            // 
            this.label199.AutoSize = true;
            this.label199.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label199.Location = new System.Drawing.Point(103, 386);
            this.label199.Name = "label199";
            this.label199.Size = new System.Drawing.Size(91, 18);
            this.label199.TabIndex = 143;
            this.label199.Text = "Edit Drawing";
            // 
            // drawsavebutton
            // 
            this.drawsavebutton.Location = new System.Drawing.Point(23, 451);
            this.drawsavebutton.Name = "drawsavebutton";
            this.drawsavebutton.Size = new System.Drawing.Size(75, 23);
            this.drawsavebutton.TabIndex = 142;
            this.drawsavebutton.Text = "Save Edit";
            this.drawsavebutton.UseVisualStyleBackColor = true;
            this.drawsavebutton.Click += new System.EventHandler(this.drawsavebutton_Click);
            // 
            // drawstartbutton
            // 
            this.drawstartbutton.Location = new System.Drawing.Point(23, 422);
            this.drawstartbutton.Name = "drawstartbutton";
            this.drawstartbutton.Size = new System.Drawing.Size(75, 23);
            this.drawstartbutton.TabIndex = 141;
            this.drawstartbutton.Text = "Start Edit";
            this.drawstartbutton.UseVisualStyleBackColor = true;
            this.drawstartbutton.Click += new System.EventHandler(this.drawstartbutton_Click);
            // 
            // drawcancelbutton
            // 
            this.drawcancelbutton.Location = new System.Drawing.Point(309, 451);
            this.drawcancelbutton.Name = "drawcancelbutton";
            this.drawcancelbutton.Size = new System.Drawing.Size(75, 23);
            this.drawcancelbutton.TabIndex = 140;
            this.drawcancelbutton.Text = "Cancel";
            this.drawcancelbutton.UseVisualStyleBackColor = true;
            this.drawcancelbutton.Click += new System.EventHandler(this.drawcancelbutton_Click);
            // 
            // drawfinishbutton
            // 
            this.drawfinishbutton.Location = new System.Drawing.Point(309, 422);
            this.drawfinishbutton.Name = "drawfinishbutton";
            this.drawfinishbutton.Size = new System.Drawing.Size(75, 23);
            this.drawfinishbutton.TabIndex = 139;
            this.drawfinishbutton.Text = "Finish Insert";
            this.drawfinishbutton.UseVisualStyleBackColor = true;
            this.drawfinishbutton.Click += new System.EventHandler(this.drawfinishbutton_Click);
            // 
            // drawinsertbutton
            // 
            this.drawinsertbutton.Location = new System.Drawing.Point(219, 422);
            this.drawinsertbutton.Name = "drawinsertbutton";
            this.drawinsertbutton.Size = new System.Drawing.Size(75, 23);
            this.drawinsertbutton.TabIndex = 138;
            this.drawinsertbutton.Text = "Insert";
            this.drawinsertbutton.UseVisualStyleBackColor = true;
            this.drawinsertbutton.Click += new System.EventHandler(this.drawinsertbutton_Click);
            // 
            // drawdeletebutton
            // 
            this.drawdeletebutton.Location = new System.Drawing.Point(219, 451);
            this.drawdeletebutton.Name = "drawdeletebutton";
            this.drawdeletebutton.Size = new System.Drawing.Size(75, 23);
            this.drawdeletebutton.TabIndex = 137;
            this.drawdeletebutton.Text = "Delete";
            this.drawdeletebutton.UseVisualStyleBackColor = true;
            this.drawdeletebutton.Click += new System.EventHandler(this.drawdeletebutton_Click);
            // 
            // draweditcomboBox
            // 
            this.draweditcomboBox.FormattingEnabled = true;
            this.draweditcomboBox.Location = new System.Drawing.Point(106, 440);
            this.draweditcomboBox.Name = "draweditcomboBox";
            this.draweditcomboBox.Size = new System.Drawing.Size(88, 21);
            this.draweditcomboBox.TabIndex = 136;
            this.draweditcomboBox.SelectedIndexChanged += new System.EventHandler(this.draweditcomboBox_SelectedIndexChanged);
            // 
            // drawedittextBox
            // 
            this.drawedittextBox.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.drawedittextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.drawedittextBox.Location = new System.Drawing.Point(0, 480);
            this.drawedittextBox.Multiline = true;
            this.drawedittextBox.Name = "drawedittextBox";
            this.drawedittextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.drawedittextBox.Size = new System.Drawing.Size(478, 194);
            this.drawedittextBox.TabIndex = 135;
            this.drawedittextBox.WordWrap = false;
            this.drawedittextBox.TextChanged += new System.EventHandler(this.drawedittextBox_TextChanged);
            // 
            // label154
            // 
            this.label154.AutoSize = true;
            this.label154.Location = new System.Drawing.Point(29, 299);
            this.label154.Name = "label154";
            this.label154.Size = new System.Drawing.Size(85, 13);
            this.label154.TabIndex = 134;
            this.label154.Text = "Redraw patterns";
            // 
            // label153
            // 
            this.label153.AutoSize = true;
            this.label153.Location = new System.Drawing.Point(6, 364);
            this.label153.Name = "label153";
            this.label153.Size = new System.Drawing.Size(217, 13);
            this.label153.TabIndex = 133;
            this.label153.Text = "Reset all dimensions and programming code.";
            // 
            // label87
            // 
            this.label87.AutoSize = true;
            this.label87.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label87.Location = new System.Drawing.Point(129, 293);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(191, 30);
            this.label87.TabIndex = 132;
            this.label87.Text = "Show or hide the X Y grid Press\r\nRedraw to show the Pattern again";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(418, 80);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 13);
            this.label4.TabIndex = 130;
            this.label4.Text = "Line color";
            this.label4.Click += new System.EventHandler(this.label4_Click);
            // 
            // linecolorcomboBox
            // 
            this.linecolorcomboBox.FormattingEnabled = true;
            this.linecolorcomboBox.Location = new System.Drawing.Point(396, 97);
            this.linecolorcomboBox.Name = "linecolorcomboBox";
            this.linecolorcomboBox.Size = new System.Drawing.Size(82, 21);
            this.linecolorcomboBox.TabIndex = 129;
            this.linecolorcomboBox.SelectedIndexChanged += new System.EventHandler(this.linecolorcomboBox_SelectedIndexChanged);
            // 
            // cancelpatternbutton
            // 
            this.cancelpatternbutton.Location = new System.Drawing.Point(307, 162);
            this.cancelpatternbutton.Name = "cancelpatternbutton";
            this.cancelpatternbutton.Size = new System.Drawing.Size(75, 23);
            this.cancelpatternbutton.TabIndex = 124;
            this.cancelpatternbutton.Text = "cancel Pattern";
            this.cancelpatternbutton.UseVisualStyleBackColor = true;
            this.cancelpatternbutton.Click += new System.EventHandler(this.cancelpatternbutton_Click);
            // 
            // label78
            // 
            this.label78.AutoSize = true;
            this.label78.Location = new System.Drawing.Point(169, 57);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(233, 13);
            this.label78.TabIndex = 123;
            this.label78.Text = "Enter Pattern Description and press start pattern";
            // 
            // patterntextBox
            // 
            this.patterntextBox.Location = new System.Drawing.Point(229, 31);
            this.patterntextBox.Name = "patterntextBox";
            this.patterntextBox.Size = new System.Drawing.Size(100, 20);
            this.patterntextBox.TabIndex = 122;
            // 
            // patternlabel
            // 
            this.patternlabel.AutoSize = true;
            this.patternlabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.patternlabel.Location = new System.Drawing.Point(169, 3);
            this.patternlabel.Name = "patternlabel";
            this.patternlabel.Size = new System.Drawing.Size(50, 16);
            this.patternlabel.TabIndex = 121;
            this.patternlabel.Text = "Pattern";
            // 
            // endpatternbutton
            // 
            this.endpatternbutton.Location = new System.Drawing.Point(307, 133);
            this.endpatternbutton.Name = "endpatternbutton";
            this.endpatternbutton.Size = new System.Drawing.Size(75, 23);
            this.endpatternbutton.TabIndex = 120;
            this.endpatternbutton.Text = "End Pattern";
            this.endpatternbutton.UseVisualStyleBackColor = true;
            this.endpatternbutton.Visible = false;
            this.endpatternbutton.Click += new System.EventHandler(this.endpatternbutton_Click);
            // 
            // startpatternbutton
            // 
            this.startpatternbutton.Location = new System.Drawing.Point(307, 75);
            this.startpatternbutton.Name = "startpatternbutton";
            this.startpatternbutton.Size = new System.Drawing.Size(75, 23);
            this.startpatternbutton.TabIndex = 119;
            this.startpatternbutton.Text = "Start Pattern";
            this.startpatternbutton.UseVisualStyleBackColor = true;
            this.startpatternbutton.Click += new System.EventHandler(this.startpatternbutton_Click);
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.Location = new System.Drawing.Point(363, 312);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(77, 13);
            this.label77.TabIndex = 118;
            this.label77.Text = "Shift centerline";
            // 
            // downbutton
            // 
            this.downbutton.Location = new System.Drawing.Point(377, 331);
            this.downbutton.Name = "downbutton";
            this.downbutton.Size = new System.Drawing.Size(44, 23);
            this.downbutton.TabIndex = 117;
            this.downbutton.Text = "down";
            this.downbutton.UseVisualStyleBackColor = true;
            this.downbutton.Click += new System.EventHandler(this.downbutton_Click);
            // 
            // leftbutton
            // 
            this.leftbutton.Location = new System.Drawing.Point(325, 331);
            this.leftbutton.Name = "leftbutton";
            this.leftbutton.Size = new System.Drawing.Size(33, 23);
            this.leftbutton.TabIndex = 116;
            this.leftbutton.Text = "<";
            this.leftbutton.UseVisualStyleBackColor = true;
            this.leftbutton.Click += new System.EventHandler(this.leftbutton_Click);
            // 
            // rightbutton
            // 
            this.rightbutton.Location = new System.Drawing.Point(438, 332);
            this.rightbutton.Name = "rightbutton";
            this.rightbutton.Size = new System.Drawing.Size(33, 23);
            this.rightbutton.TabIndex = 115;
            this.rightbutton.Text = ">";
            this.rightbutton.UseVisualStyleBackColor = true;
            this.rightbutton.Click += new System.EventHandler(this.rightbutton_Click);
            // 
            // upbutton
            // 
            this.upbutton.Location = new System.Drawing.Point(377, 284);
            this.upbutton.Name = "upbutton";
            this.upbutton.Size = new System.Drawing.Size(44, 23);
            this.upbutton.TabIndex = 114;
            this.upbutton.Text = "up";
            this.upbutton.UseVisualStyleBackColor = true;
            this.upbutton.Click += new System.EventHandler(this.upbutton_Click);
            // 
            // button15
            // 
            this.button15.Location = new System.Drawing.Point(415, 387);
            this.button15.Name = "button15";
            this.button15.Size = new System.Drawing.Size(59, 23);
            this.button15.TabIndex = 73;
            this.button15.Text = "- Zoom";
            this.button15.UseVisualStyleBackColor = true;
            this.button15.Click += new System.EventHandler(this.button15_Click);
            // 
            // button10
            // 
            this.button10.Location = new System.Drawing.Point(276, 389);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(75, 23);
            this.button10.TabIndex = 72;
            this.button10.Text = "+ Zoom";
            this.button10.UseVisualStyleBackColor = true;
            this.button10.Click += new System.EventHandler(this.button10_Click);
            // 
            // angleinfolabel
            // 
            this.angleinfolabel.AutoSize = true;
            this.angleinfolabel.Location = new System.Drawing.Point(6, 6);
            this.angleinfolabel.Name = "angleinfolabel";
            this.angleinfolabel.Size = new System.Drawing.Size(36, 13);
            this.angleinfolabel.TabIndex = 13;
            this.angleinfolabel.Text = "Line 1";
            // 
            // resetanglebutton
            // 
            this.resetanglebutton.Location = new System.Drawing.Point(33, 332);
            this.resetanglebutton.Name = "resetanglebutton";
            this.resetanglebutton.Size = new System.Drawing.Size(74, 23);
            this.resetanglebutton.TabIndex = 18;
            this.resetanglebutton.Text = "Reset All";
            this.resetanglebutton.UseVisualStyleBackColor = true;
            this.resetanglebutton.Click += new System.EventHandler(this.resetanglebutton_Click);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(4, 165);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(102, 13);
            this.label18.TabIndex = 66;
            this.label18.Text = "Degrees of Rotation";
            // 
            // textBox16
            // 
            this.textBox16.Location = new System.Drawing.Point(117, 159);
            this.textBox16.Name = "textBox16";
            this.textBox16.Size = new System.Drawing.Size(39, 20);
            this.textBox16.TabIndex = 63;
            // 
            // button12
            // 
            this.button12.Location = new System.Drawing.Point(154, 333);
            this.button12.Name = "button12";
            this.button12.Size = new System.Drawing.Size(65, 23);
            this.button12.TabIndex = 37;
            this.button12.Text = "Show Grid";
            this.button12.UseVisualStyleBackColor = true;
            this.button12.Click += new System.EventHandler(this.button12_Click);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(37, 139);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(40, 13);
            this.label17.TabIndex = 65;
            this.label17.Text = "Radius";
            // 
            // textBox15
            // 
            this.textBox15.Location = new System.Drawing.Point(84, 136);
            this.textBox15.Name = "textBox15";
            this.textBox15.Size = new System.Drawing.Size(59, 20);
            this.textBox15.TabIndex = 62;
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(231, 331);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(63, 23);
            this.button6.TabIndex = 38;
            this.button6.Text = "Hide Grid";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // startxtextBox
            // 
            this.startxtextBox.Location = new System.Drawing.Point(84, 28);
            this.startxtextBox.Name = "startxtextBox";
            this.startxtextBox.Size = new System.Drawing.Size(59, 20);
            this.startxtextBox.TabIndex = 6;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(41, 31);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(37, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "start X";
            // 
            // startytextBox
            // 
            this.startytextBox.Location = new System.Drawing.Point(84, 57);
            this.startytextBox.Name = "startytextBox";
            this.startytextBox.Size = new System.Drawing.Size(59, 20);
            this.startytextBox.TabIndex = 7;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(39, 60);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(39, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Start Y";
            // 
            // arrayindextextbox
            // 
            this.arrayindextextbox.Location = new System.Drawing.Point(426, 222);
            this.arrayindextextbox.Name = "arrayindextextbox";
            this.arrayindextextbox.Size = new System.Drawing.Size(54, 20);
            this.arrayindextextbox.TabIndex = 50;
            this.arrayindextextbox.Visible = false;
            // 
            // arccomboBox
            // 
            this.arccomboBox.FormattingEnabled = true;
            this.arccomboBox.Location = new System.Drawing.Point(75, 186);
            this.arccomboBox.Name = "arccomboBox";
            this.arccomboBox.Size = new System.Drawing.Size(110, 21);
            this.arccomboBox.TabIndex = 67;
            this.arccomboBox.Visible = false;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(32, 273);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(74, 23);
            this.button1.TabIndex = 60;
            this.button1.Text = "Redraw";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // endxtextBox
            // 
            this.endxtextBox.Location = new System.Drawing.Point(84, 83);
            this.endxtextBox.Name = "endxtextBox";
            this.endxtextBox.Size = new System.Drawing.Size(59, 20);
            this.endxtextBox.TabIndex = 8;
            // 
            // textBox10
            // 
            this.textBox10.Location = new System.Drawing.Point(424, 149);
            this.textBox10.Name = "textBox10";
            this.textBox10.Size = new System.Drawing.Size(54, 20);
            this.textBox10.TabIndex = 41;
            this.textBox10.Visible = false;
            this.textBox10.WordWrap = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(30, 86);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(48, 13);
            this.label3.TabIndex = 3;
            this.label3.Text = "    End X";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(20, 189);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(49, 13);
            this.label16.TabIndex = 64;
            this.label16.Text = "Direction";
            // 
            // endytextBox
            // 
            this.endytextBox.Location = new System.Drawing.Point(84, 109);
            this.endytextBox.Name = "endytextBox";
            this.endytextBox.Size = new System.Drawing.Size(59, 20);
            this.endytextBox.TabIndex = 9;
            // 
            // textBox11
            // 
            this.textBox11.Location = new System.Drawing.Point(438, 200);
            this.textBox11.Name = "textBox11";
            this.textBox11.Size = new System.Drawing.Size(37, 20);
            this.textBox11.TabIndex = 42;
            this.textBox11.Text = "0";
            this.textBox11.Visible = false;
            this.textBox11.WordWrap = false;
            // 
            // textBox3
            // 
            this.textBox3.Location = new System.Drawing.Point(424, 175);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(56, 20);
            this.textBox3.TabIndex = 32;
            this.textBox3.Visible = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(30, 112);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(48, 13);
            this.label5.TabIndex = 5;
            this.label5.Text = "    End Y";
            // 
            // anglezoomtextBox
            // 
            this.anglezoomtextBox.Location = new System.Drawing.Point(360, 389);
            this.anglezoomtextBox.Name = "anglezoomtextBox";
            this.anglezoomtextBox.Size = new System.Drawing.Size(42, 20);
            this.anglezoomtextBox.TabIndex = 22;
            this.anglezoomtextBox.Text = "32";
            this.anglezoomtextBox.TextChanged += new System.EventHandler(this.anglezoomtextBox_TextChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(370, 373);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(32, 13);
            this.label6.TabIndex = 23;
            this.label6.Text = "zoom";
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.groupBox1.Controls.Add(this.arcradioButton);
            this.groupBox1.Controls.Add(this.angleradioButton);
            this.groupBox1.Controls.Add(this.lineradioButton);
            this.groupBox1.Location = new System.Drawing.Point(197, 79);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(88, 100);
            this.groupBox1.TabIndex = 24;
            this.groupBox1.TabStop = false;
            // 
            // arcradioButton
            // 
            this.arcradioButton.AutoSize = true;
            this.arcradioButton.Location = new System.Drawing.Point(13, 67);
            this.arcradioButton.Name = "arcradioButton";
            this.arcradioButton.Size = new System.Drawing.Size(60, 17);
            this.arcradioButton.TabIndex = 27;
            this.arcradioButton.TabStop = true;
            this.arcradioButton.Text = "Circular";
            this.arcradioButton.UseVisualStyleBackColor = true;
            this.arcradioButton.CheckedChanged += new System.EventHandler(this.arcradioButton_CheckedChanged);
            // 
            // angleradioButton
            // 
            this.angleradioButton.AutoSize = true;
            this.angleradioButton.Location = new System.Drawing.Point(13, 44);
            this.angleradioButton.Name = "angleradioButton";
            this.angleradioButton.Size = new System.Drawing.Size(52, 17);
            this.angleradioButton.TabIndex = 26;
            this.angleradioButton.TabStop = true;
            this.angleradioButton.Text = "Angle";
            this.angleradioButton.UseVisualStyleBackColor = true;
            this.angleradioButton.CheckedChanged += new System.EventHandler(this.angleradioButton_CheckedChanged);
            // 
            // lineradioButton
            // 
            this.lineradioButton.AutoSize = true;
            this.lineradioButton.Location = new System.Drawing.Point(13, 19);
            this.lineradioButton.Name = "lineradioButton";
            this.lineradioButton.Size = new System.Drawing.Size(45, 17);
            this.lineradioButton.TabIndex = 25;
            this.lineradioButton.TabStop = true;
            this.lineradioButton.Text = "Line";
            this.lineradioButton.UseVisualStyleBackColor = true;
            this.lineradioButton.CheckedChanged += new System.EventHandler(this.lineradioButton_CheckedChanged);
            // 
            // drawbutton
            // 
            this.drawbutton.Location = new System.Drawing.Point(307, 104);
            this.drawbutton.Name = "drawbutton";
            this.drawbutton.Size = new System.Drawing.Size(75, 23);
            this.drawbutton.TabIndex = 0;
            this.drawbutton.Text = "Draw";
            this.drawbutton.UseVisualStyleBackColor = true;
            this.drawbutton.Visible = false;
            this.drawbutton.Click += new System.EventHandler(this.drawbutton_Click);
            // 
            // isclosedlabel
            // 
            this.isclosedlabel.AutoSize = true;
            this.isclosedlabel.Location = new System.Drawing.Point(421, 133);
            this.isclosedlabel.Name = "isclosedlabel";
            this.isclosedlabel.Size = new System.Drawing.Size(61, 13);
            this.isclosedlabel.TabIndex = 28;
            this.isclosedlabel.Text = " Is closed ?";
            this.isclosedlabel.Visible = false;
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.Gainsboro;
            this.tabPage2.Controls.Add(this.panel5);
            this.tabPage2.Controls.Add(this.groupBox35);
            this.tabPage2.Controls.Add(this.button75);
            this.tabPage2.Controls.Add(this.panel3);
            this.tabPage2.Controls.Add(this.groupBox3);
            this.tabPage2.Controls.Add(this.resetgcodebutton);
            this.tabPage2.Controls.Add(this.button45);
            this.tabPage2.Controls.Add(this.anglemakebutton);
            this.tabPage2.Controls.Add(this.label88);
            this.tabPage2.Controls.Add(this.label90);
            this.tabPage2.Controls.Add(this.infoanglelabel);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(482, 677);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Make Code";
            this.tabPage2.Click += new System.EventHandler(this.tabPage2_Click);
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.LightGray;
            this.panel5.Controls.Add(this.button88);
            this.panel5.Controls.Add(this.button87);
            this.panel5.Controls.Add(this.button83);
            this.panel5.Controls.Add(this.tapefilelabel);
            this.panel5.Controls.Add(this.button82);
            this.panel5.Controls.Add(this.button77);
            this.panel5.Controls.Add(this.textBox12);
            this.panel5.Controls.Add(this.button18);
            this.panel5.Controls.Add(this.button19);
            this.panel5.Controls.Add(this.button48);
            this.panel5.Controls.Add(this.textBox25);
            this.panel5.Controls.Add(this.label92);
            this.panel5.Controls.Add(this.button50);
            this.panel5.Controls.Add(this.label9);
            this.panel5.Controls.Add(this.tooldiametertextBox);
            this.panel5.Controls.Add(this.label94);
            this.panel5.Controls.Add(this.label7);
            this.panel5.Controls.Add(this.button20);
            this.panel5.Controls.Add(this.button31);
            this.panel5.Controls.Add(this.textBox9);
            this.panel5.Controls.Add(this.textBox1);
            this.panel5.Controls.Add(this.button39);
            this.panel5.Controls.Add(this.textBox14);
            this.panel5.Controls.Add(this.button40);
            this.panel5.Controls.Add(this.angleshowcutbutton);
            this.panel5.Controls.Add(this.textBox6);
            this.panel5.Controls.Add(this.label11);
            this.panel5.Controls.Add(this.textBox5);
            this.panel5.Controls.Add(this.label13);
            this.panel5.Controls.Add(this.spindlelabel);
            this.panel5.Controls.Add(this.coolantlabel);
            this.panel5.Controls.Add(this.rpmtextBox);
            this.panel5.Controls.Add(this.textBox13);
            this.panel5.Controls.Add(this.label15);
            this.panel5.Controls.Add(this.label91);
            this.panel5.Controls.Add(this.label14);
            this.panel5.Controls.Add(this.label8);
            this.panel5.Controls.Add(this.label10);
            this.panel5.Controls.Add(this.textBox8);
            this.panel5.Controls.Add(this.textBox2);
            this.panel5.Controls.Add(this.textBox7);
            this.panel5.Controls.Add(this.label12);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel5.Location = new System.Drawing.Point(157, 3);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(322, 671);
            this.panel5.TabIndex = 39;
            // 
            // button88
            // 
            this.button88.Location = new System.Drawing.Point(162, 65);
            this.button88.Name = "button88";
            this.button88.Size = new System.Drawing.Size(47, 23);
            this.button88.TabIndex = 149;
            this.button88.Text = "<X5";
            this.button88.UseVisualStyleBackColor = true;
            this.button88.Click += new System.EventHandler(this.button88_Click);
            // 
            // button87
            // 
            this.button87.Location = new System.Drawing.Point(276, 65);
            this.button87.Name = "button87";
            this.button87.Size = new System.Drawing.Size(41, 23);
            this.button87.TabIndex = 148;
            this.button87.Text = ">X5";
            this.button87.UseVisualStyleBackColor = true;
            this.button87.Click += new System.EventHandler(this.button87_Click);
            // 
            // button83
            // 
            this.button83.Location = new System.Drawing.Point(130, 226);
            this.button83.Name = "button83";
        }
    }
}
