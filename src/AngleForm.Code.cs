/*
 * Copies the form's text-box values into the shared codestrings store and back, warns when an edit
 * is attempted without choosing an axis, and deletes one row from the cutarray cut table.
 * changetools writes each value under a fixed key and tooltext reads those same keys back, so any
 * key renamed on one side must be renamed on the other. tooltext needs "codeint" to exist, and
 * changetools is what writes it. Deleting a row rebuilds cutarray and cutarray2 one row shorter,
 * lowers later rows' column 7 values and the stored pattern start and end rows, and then calls
 * setlineandangles.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Runtime.Serialization.Formatters.Binary;
using System.Management;

namespace CNCCodeShooter3_751 {
	public partial class AngleForm {
    /// <summary>
    /// Saves the current text of every listed box, plus the codeint and patternint counters, into
    /// codestrings under string keys. Any exception stops the copy at that point, so entries after
    /// the failing statement keep their previous values, and the user sees a message box.
    /// </summary>
    private void changetools()
    {
      try
      {

        // Whether "textBox40" is present decides how these eight keys are written. If it is there,
        // they are overwritten through the indexer. If not, the block below adds all eight with
        // Add.
        if (codestrings["textBox40"] != null)
        {
          codestrings["G41textBox"] = G41textBox.Text;
          codestrings["G42textBox"] = G42textBox.Text;
          codestrings["textBox40"] = textBox40.Text;
          codestrings["textBox41"] = textBox41.Text;

          codestrings["textBox36"] = textBox36.Text;
          codestrings["textBox37"] = textBox37.Text;
          codestrings["textBox38"] = textBox38.Text;
          codestrings["textBox39"] = textBox39.Text;
        }
        // This is a separate check, not an else, so the Add branch runs only while "textBox40" is
        // still missing. If some of the other seven keys already exist at that point, an Add that
        // rejects duplicate keys would throw into the catch below.
        if (codestrings["textBox40"] == null)
        {
          codestrings.Add("G41textBox", G41textBox.Text);
          codestrings.Add("G42textBox", G42textBox.Text);
          codestrings.Add("textBox40", textBox40.Text);
          codestrings.Add("textBox36", textBox36.Text);
          codestrings.Add("textBox41", textBox41.Text);
          codestrings.Add("textBox37", textBox37.Text);
          codestrings.Add("textBox38", textBox38.Text);
          codestrings.Add("textBox39", textBox39.Text);
        }
        // codeint is stored twice, here as "codeint" and further down as "codenumber". tooltext
        // restores it only from "codeint".
        codestrings["codeint"] = codeint;
        codestrings["rampstartxtextBox"] = rampstartxtextBox.Text;
        codestrings["rampstartytextBox"] = rampstartytextBox.Text;
        codestrings["rampstartztextBox"] = rampstartztextBox.Text;

        codestrings["rampfinishxtextBox"] = rampfinishxtextBox.Text;
        codestrings["rampfinishytextBox"] = rampfinishytextBox.Text;
        codestrings["rampfinishztextBox"] = rampfinishztextBox.Text;

        codestrings["rampx2textBox"] = rampx2textBox.Text;
        codestrings["rampy2textBox"] = rampy2textBox.Text;

        codestrings["rampx3textBox"] = rampx3textBox.Text;
        codestrings["rampy3textBox"] = rampy3textBox.Text;

        codestrings["rampcutstextBox"] = rampcutstextBox.Text;
        codestrings["rampfeedtextBox"] = rampfeedtextBox.Text;
        codestrings["rampx2textBox"] = rampx2textBox.Text;

        codestrings["patternint"] = patternint;

        codestrings["SpindledirectiontextBox"] = SpindledirectiontextBox.Text;
        codestrings["SpeedtextBox"] = SpeedtextBox.Text;
        codestrings["mdtextBox"] = mdtextBox.Text;
        codestrings["moptextBox"] = moptextBox.Text;
        codestrings["TooldesciptiontextBox"] = TooldesciptiontextBox.Text;
        codestrings["startblocktextBox"] = startblocktextBox.Text;
        codestrings["g90textBox"] = g90textBox.Text;
        codestrings["toolnumbertextBox"] = toolnumbertextBox.Text;
        // The key is spelled "stopextBox", not after the control stoptextBox, and tooltext reads
        // this exact spelling back.
        codestrings["stopextBox"] = stoptextBox.Text;
        codestrings["spindleontextBox"] = spindleontextBox.Text;
        codestrings["StextBox"] = StextBox.Text;
        codestrings["ztotextBox"] = ztotextBox.Text;
        codestrings["offsettextBox"] = offsettextBox.Text;

        codestrings["starttextBox"] = starttextBox.Text;
        // The key "startcommentextBox" differs from the control name startcommenttextBox. It must
        // match the key tooltext reads.
        codestrings["startcommentextBox"] = startcommenttextBox.Text;
        codestrings["commenttextBox1"] = commenttextBox1.Text;
        codestrings["XraptextBox"] = XraptextBox.Text;
        codestrings["YraptextBox"] = YraptextBox.Text;
        codestrings["fourthrapidtextBox"] = fourthrapidtextBox.Text;
        codestrings["XfeedtextBox"] = XfeedtextBox.Text;
        codestrings["feedtextBox"] = feedtextBox.Text;
        codestrings["YfeedtextBox"] = YfeedtextBox.Text;
        codestrings["feedtextBox2"] = feedtextBox2.Text;
        codestrings["textBox28"] = textBox28.Text;
        codestrings["textBox29"] = textBox29.Text;
        codestrings["zstartpatterntextBox"] = zstartpatterntextBox.Text;
        codestrings["zfinishpatterntextBox"] = zfinishpatterntextBox.Text;
        codestrings["zdepthpatterntextBox"] = zdepthpatterntextBox.Text;
        codestrings["feedpatterntextBox"] = feedpatterntextBox.Text;
        codestrings["gcodepatterntextBox"] = gcodepatterntextBox.Text;
        codestrings["textzrapidtextBox"] = textzrapidtextBox.Text;
        codestrings["textxtextBox"] = textxtextBox.Text;
        codestrings["zfeedtextBox"] = zfeedtextBox.Text;
        codestrings["textytextBox"] = textytextBox.Text;
        codestrings["texttextBox"] = texttextBox.Text;
        codestrings["rotatetextBox"] = rotatetextBox.Text;
        codestrings["textfeedratetextBox"] = textfeedratetextBox.Text;

        codestrings["ZraptextBox14"] = ZraptextBox14.Text;
        codestrings["WraptextBox"] = WraptextBox.Text;
        codestrings["ZlocationtextBox1"] = ZlocationtextBox1.Text;
        codestrings["feedratetextBox22"] = feedratetextBox22.Text;
        codestrings["WfeedtextBox2"] = WfeedtextBox2.Text;
        codestrings["WfeedratetextBox"] = WfeedratetextBox.Text;

        codestrings["startangletextBox"] = startangletextBox.Text;
        codestrings["degreestextBox"] = degreestextBox.Text;
        codestrings["XCenterBox"] = XCenterBox.Text;
        codestrings["YCenterBox"] = YCenterBox.Text;
        codestrings["ToolDiameterBox"] = ToolDiameterBox.Text;
        codestrings["RadiusOfCircleBox"] = RadiusOfCircleBox.Text;
        codestrings["FeedRateCircletextBox"] = FeedRateCircletextBox.Text;
        codestrings["NHolestextBox"] = NHolestextBox.Text;
        codestrings["SAngletextBox"] = SAngletextBox.Text;
        codestrings["BCDiametertextBox"] = BCDiametertextBox.Text;
        codestrings["feedratetextBox2"] = feedratetextBox2.Text;
        codestrings["pecktextBox"] = pecktextBox.Text;
        codestrings["rapidtoZtextBox"] = rapidtoZtextBox.Text;

        codestrings["amounttextBox"] = amounttextBox.Text;
        codestrings["yamounttextBox"] = yamounttextBox.Text;
        codestrings["holestextBox"] = holestextBox.Text;
        codestrings["drilltoZtextBox"] = drilltoZtextBox.Text;
        codestrings["bcxtextBox"] = bcxtextBox.Text;
        codestrings["bcytextBox"] = bcytextBox.Text;
        codestrings["LAngletextBox"] = LAngletextBox.Text;
        codestrings["textBox4"] = textBox4.Text;
        codestrings["textBox17"] = textBox17.Text;

        codestrings["Zdrilldepth"] = Zdrilldepth.Text;
        codestrings["drillfeedrate"] = drillfeedrate.Text;
        codestrings["pecktextBox2"] = pecktextBox2.Text;
        codestrings["rapidtotextBox5"] = rapidtotextBox5.Text;

        codestrings["amounttextBox"] = amounttextBox.Text;
        codestrings["yamounttextBox"] = yamounttextBox.Text;
        codestrings["holestextBox"] = holestextBox.Text;
        codestrings["opdesriptiontextBox"] = opdesriptiontextBox.Text;

        codestrings["customertextBox"] = customertextBox.Text;
        codestrings["tapetextBox"] = tapetextBox.Text;
        codestrings["parttextBox"] = parttextBox.Text;
        codestrings["revisiontextBox"] = revisiontextBox.Text;
        codestrings["datetextBox"] = datetextBox.Text;
        codestrings["machinetextBox"] = machinetextBox.Text;
        codestrings["operationtextBox"] = operationtextBox.Text;
        codestrings["codenumber"] = codeint;
        // Each of the twelve tool rows stores four values under short keys. tool, tdes, tdiam and
        // machdes come from the toolN, tdesN, tdN and mdesN boxes, and tooltext maps them back the
        // same way.
        codestrings["tool1"] = tool1textBox.Text;
        codestrings["tdes1"] = tdes1textBox.Text;
        codestrings["tdiam1"] = td1textBox.Text;
        codestrings["machdes1"] = mdes1textBox.Text;

        codestrings["tool2"] = tool2textBox.Text;
        codestrings["tdes2"] = tdes2textBox.Text;
        codestrings["tdiam2"] = td2textBox.Text;
        codestrings["machdes2"] = mdes2textBox.Text;

        codestrings["tool3"] = tool3textBox.Text;
        codestrings["tdes3"] = tdes3textBox.Text;
        codestrings["tdiam3"] = td3textBox.Text;
        codestrings["machdes3"] = mdes3textBox.Text;

        codestrings["tool4"] = tool4textBox.Text;
        codestrings["tdes4"] = tdes4textBox.Text;
        codestrings["tdiam4"] = td4textBox.Text;
        codestrings["machdes4"] = mdes4textBox.Text;

        codestrings["tool5"] = tool5textBox.Text;
        codestrings["tdes5"] = tdes5textBox.Text;
        codestrings["tdiam5"] = td5textBox.Text;
        codestrings["machdes5"] = mdes5textBox.Text;

        codestrings["tool6"] = tool6textBox.Text;
        codestrings["tdes6"] = tdes6textBox.Text;
        codestrings["tdiam6"] = td6textBox.Text;
        codestrings["machdes6"] = mdes6textBox.Text;

        codestrings["tool7"] = tool7textBox.Text;
        codestrings["tdes7"] = tdes7textBox.Text;
        codestrings["tdiam7"] = td7textBox.Text;
        codestrings["machdes7"] = mdes7textBox.Text;

        codestrings["tool8"] = tool8textBox.Text;
        codestrings["tdes8"] = tdes8textBox.Text;
        codestrings["tdiam8"] = td8textBox.Text;
        codestrings["machdes8"] = mdes8textBox.Text;

        codestrings["tool9"] = tool9textBox.Text;
        codestrings["tdes9"] = tdes9textBox.Text;
        codestrings["tdiam9"] = td9textBox.Text;
        codestrings["machdes9"] = mdes9textBox.Text;

        codestrings["tool10"] = tool10textBox.Text;
        codestrings["tdes10"] = tdes10textBox.Text;
        codestrings["tdiam10"] = td10textBox.Text;
        codestrings["machdes10"] = mdes10textBox.Text;

        codestrings["tool11"] = tool11textBox.Text;
        codestrings["tdes11"] = tdes11textBox.Text;
        codestrings["tdiam11"] = td11textBox.Text;
        codestrings["machdes11"] = mdes11textBox.Text;

        codestrings["tool12"] = tool12textBox.Text;
        codestrings["tdes12"] = tdes12textBox.Text;
        codestrings["tdiam12"] = td12textBox.Text;
        codestrings["machdes12"] = mdes12textBox.Text;

      }
      catch
      {
        // Any exception raised during the copy ends up here, whatever its cause.
        System.Windows.Forms.MessageBox.Show("A Value is in incorrest format");

      }

    }

    /// <summary>
    /// Restores codeint and the text boxes from codestrings, using the keys changetools writes.
    /// patternint is not read back here.
    /// </summary>
    private void tooltext()
    {
      try
      {
        // This runs first and unboxes the stored value to int, so a missing "codeint" entry
        // throws. In that case nothing below is loaded and only the message box appears.
        codeint = (int)codestrings["codeint"];

        // These eight keys are guarded because changetools creates them with Add only once. A
        // store without "G41textBox" skips this block and still loads everything else.
        if (codestrings["G41textBox"] != null)
        {
          G41textBox.Text = (string)codestrings["G41textBox"];
          G42textBox.Text = (string)codestrings["G42textBox"];
          textBox36.Text = (string)codestrings["textBox36"];
          textBox37.Text = (string)codestrings["textBox37"];
          textBox38.Text = (string)codestrings["textBox38"];
          textBox39.Text = (string)codestrings["textBox39"];
          textBox40.Text = (string)codestrings["textBox40"];
          textBox41.Text = (string)codestrings["textBox41"];
        }

        // The plain (string) casts below turn a missing key into null without throwing, so absent
        // text entries do not abort the load the way a missing "codeint" does.
        rampstartxtextBox.Text = (string)codestrings["rampstartxtextBox"];
        rampstartytextBox.Text = (string)codestrings["rampstartytextBox"];
        rampstartztextBox.Text = (string)codestrings["rampstartztextBox"];
        rampfinishztextBox.Text = (string)codestrings["rampfinishztextBox"];
        rampfinishxtextBox.Text = (string)codestrings["rampfinishxtextBox"];
        rampfinishytextBox.Text = (string)codestrings["rampfinishytextBox"];
        rampx2textBox.Text = (string)codestrings["rampx2textBox"];
        rampy2textBox.Text = (string)codestrings["rampy2textBox"];
        rampx3textBox.Text = (string)codestrings["rampx3textBox"];
        rampy3textBox.Text = (string)codestrings["rampy3textBox"];
        rampcutstextBox.Text = (string)codestrings["rampcutstextBox"];
        rampfeedtextBox.Text = (string)codestrings["rampfeedtextBox"];

        SpindledirectiontextBox.Text = (string)codestrings["SpindledirectiontextBox"];
        SpeedtextBox.Text = (string)codestrings["SpeedtextBox"];
        mdtextBox.Text = (string)codestrings["mdtextBox"];
        moptextBox.Text = (string)codestrings["moptextBox"];
        TooldesciptiontextBox.Text = (string)codestrings["TooldesciptiontextBox"];
        startblocktextBox.Text = (string)codestrings["startblocktextBox"];
        g90textBox.Text = (string)codestrings["g90textBox"];
        toolnumbertextBox.Text = (string)codestrings["toolnumbertextBox"];

        // Reads the same "stopextBox" spelling that changetools writes.
        stoptextBox.Text = (string)codestrings["stopextBox"];

        spindleontextBox.Text = (string)codestrings["spindleontextBox"];
        StextBox.Text = (string)codestrings["StextBox"];
        ztotextBox.Text = (string)codestrings["ztotextBox"];
        offsettextBox.Text = (string)codestrings["offsettextBox"];
        starttextBox.Text = (string)codestrings["starttextBox"];
        // Uses the "startcommentextBox" key exactly as changetools stores it.
        startcommenttextBox.Text = (string)codestrings["startcommentextBox"];
        commenttextBox1.Text = (string)codestrings["commenttextBox1"];
        XraptextBox.Text = (string)codestrings["XraptextBox"];
        YraptextBox.Text = (string)codestrings["YraptextBox"];

        fourthrapidtextBox.Text = (string)codestrings["fourthrapidtextBox"];
        XfeedtextBox.Text = (string)codestrings["XfeedtextBox"];
        feedtextBox.Text = (string)codestrings["feedtextBox"];
        YfeedtextBox.Text = (string)codestrings["YfeedtextBox"];
        feedtextBox2.Text = (string)codestrings["feedtextBox2"];
        textBox28.Text = (string)codestrings["textBox28"];
        textBox29.Text = (string)codestrings["textBox29"];
        zstartpatterntextBox.Text = (string)codestrings["zstartpatterntextBox"];
        zfinishpatterntextBox.Text = (string)codestrings["zfinishpatterntextBox"];
        zdepthpatterntextBox.Text = (string)codestrings["zdepthpatterntextBox"];
        feedpatterntextBox.Text = (string)codestrings["feedpatterntextBox"];
        string testtemp = (string)codestrings["gcodepatterntextBox"];
        gcodepatterntextBox.Text = testtemp;
        textzrapidtextBox.Text = (string)codestrings["textzrapidtextBox"];
        textxtextBox.Text = (string)codestrings["textxtextBox"];
        zfeedtextBox.Text = (string)codestrings["zfeedtextBox"];
        textytextBox.Text = (string)codestrings["textytextBox"];
        texttextBox.Text = (string)codestrings["texttextBox"];
        rotatetextBox.Text = (string)codestrings["rotatetextBox"];
        textfeedratetextBox.Text = (string)codestrings["textfeedratetextBox"];
        ZraptextBox14.Text = (string)codestrings["ZraptextBox14"];
        WraptextBox.Text = (string)codestrings["WraptextBox"];
        ZlocationtextBox1.Text = (string)codestrings["ZlocationtextBox1"];
        feedratetextBox22.Text = (string)codestrings["feedratetextBox22"];
        WfeedtextBox2.Text = (string)codestrings["WfeedtextBox2"];
        WfeedratetextBox.Text = (string)codestrings["WfeedratetextBox"];
        startangletextBox.Text = (string)codestrings["startangletextBox"];
        degreestextBox.Text = (string)codestrings["degreestextBox"];
        XCenterBox.Text = (string)codestrings["XCenterBox"];
        YCenterBox.Text = (string)codestrings["YCenterBox"];
        ToolDiameterBox.Text = (string)codestrings["ToolDiameterBox"];
        RadiusOfCircleBox.Text = (string)codestrings["RadiusOfCircleBox"];
        FeedRateCircletextBox.Text = (string)codestrings["FeedRateCircletextBox"];
        NHolestextBox.Text = (string)codestrings["NHolestextBox"];
        SAngletextBox.Text = (string)codestrings["SAngletextBox"];
        BCDiametertextBox.Text = (string)codestrings["BCDiametertextBox"];
        feedratetextBox2.Text = (string)codestrings["feedratetextBox2"];
        pecktextBox.Text = (string)codestrings["pecktextBox"];
        rapidtoZtextBox.Text = (string)codestrings["rapidtoZtextBox"];
        amounttextBox.Text = (string)codestrings["amounttextBox"];
        yamounttextBox.Text = (string)codestrings["yamounttextBox"];
        holestextBox.Text = (string)codestrings["holestextBox"];
        drilltoZtextBox.Text = (string)codestrings["drilltoZtextBox"];
        bcxtextBox.Text = (string)codestrings["bcxtextBox"];

        bcytextBox.Text = (string)codestrings["bcytextBox"];
        LAngletextBox.Text = (string)codestrings["LAngletextBox"];
        textBox4.Text = (string)codestrings["textBox4"];
        textBox17.Text = (string)codestrings["textBox17"];
        Zdrilldepth.Text = (string)codestrings["Zdrilldepth"];
        drillfeedrate.Text = (string)codestrings["drillfeedrate"];
        pecktextBox2.Text = (string)codestrings["pecktextBox2"];
        rapidtotextBox5.Text = (string)codestrings["rapidtotextBox5"];
        amounttextBox.Text = (string)codestrings["amounttextBox"];
        yamounttextBox.Text = (string)codestrings["yamounttextBox"];
        holestextBox.Text = (string)codestrings["holestextBox"];
        opdesriptiontextBox.Text = (string)codestrings["opdesriptiontextBox"];
        customertextBox.Text = (string)codestrings["customertextBox"];
        tapetextBox.Text = (string)codestrings["tapetextBox"];
        parttextBox.Text = (string)codestrings["parttextBox"];
        revisiontextBox.Text = (string)codestrings["revisiontextBox"];
        datetextBox.Text = (string)codestrings["datetextBox"];
        machinetextBox.Text = (string)codestrings["machinetextBox"];
        operationtextBox.Text = (string)codestrings["operationtextBox"];


        // The twelve tool rows are filled from the tool, tdes, tdiam and machdes keys, in the
        // reverse of the mapping in changetools.
        tool1textBox.Text = (string)codestrings["tool1"];
        tdes1textBox.Text = (string)codestrings["tdes1"];
        td1textBox.Text = (string)codestrings["tdiam1"];
        mdes1textBox.Text = (string)codestrings["machdes1"];

        tool2textBox.Text = (string)codestrings["tool2"];
        tdes2textBox.Text = (string)codestrings["tdes2"];
        td2textBox.Text = (string)codestrings["tdiam2"];
        mdes2textBox.Text = (string)codestrings["machdes2"];

        tool3textBox.Text = (string)codestrings["tool3"];
        tdes3textBox.Text = (string)codestrings["tdes3"];
        td3textBox.Text = (string)codestrings["tdiam3"];
        mdes3textBox.Text = (string)codestrings["machdes3"];

        tool4textBox.Text = (string)codestrings["tool4"];
        tdes4textBox.Text = (string)codestrings["tdes4"];
        td4textBox.Text = (string)codestrings["tdiam4"];
        mdes4textBox.Text = (string)codestrings["machdes4"];

        tool5textBox.Text = (string)codestrings["tool5"];
        tdes5textBox.Text = (string)codestrings["tdes5"];
        td5textBox.Text = (string)codestrings["tdiam5"];
        mdes5textBox.Text = (string)codestrings["machdes5"];

        tool6textBox.Text = (string)codestrings["tool6"];
        tdes6textBox.Text = (string)codestrings["tdes6"];
        td6textBox.Text = (string)codestrings["tdiam6"];
        mdes6textBox.Text = (string)codestrings["machdes6"];

        tool7textBox.Text = (string)codestrings["tool7"];
        tdes7textBox.Text = (string)codestrings["tdes7"];
        td7textBox.Text = (string)codestrings["tdiam7"];
        mdes7textBox.Text = (string)codestrings["machdes7"];

        tool8textBox.Text = (string)codestrings["tool8"];
        tdes8textBox.Text = (string)codestrings["tdes8"];
        td8textBox.Text = (string)codestrings["tdiam8"];
        mdes8textBox.Text = (string)codestrings["machdes8"];

        tool9textBox.Text = (string)codestrings["tool9"];
        tdes9textBox.Text = (string)codestrings["tdes9"];
        td9textBox.Text = (string)codestrings["tdiam9"];
        mdes9textBox.Text = (string)codestrings["machdes9"];

        tool10textBox.Text = (string)codestrings["tool10"];
        tdes10textBox.Text = (string)codestrings["tdes10"];
        td10textBox.Text = (string)codestrings["tdiam10"];
        mdes10textBox.Text = (string)codestrings["machdes10"];

        tool11textBox.Text = (string)codestrings["tool11"];
        tdes11textBox.Text = (string)codestrings["tdes11"];
        td11textBox.Text = (string)codestrings["tdiam11"];
        mdes11textBox.Text = (string)codestrings["machdes11"];

        tool12textBox.Text = (string)codestrings["tool12"];
        tdes12textBox.Text = (string)codestrings["tdes12"];
        td12textBox.Text = (string)codestrings["tdiam12"];
        mdes12textBox.Text = (string)codestrings["machdes12"];
      }
      catch
      {
        // Reached when an unboxing cast fails, such as "codeint" being absent or not an int, or
        // when a stored value is not a string.
        System.Windows.Forms.MessageBox.Show("Value is in incorrest format");

      }

    }
    /// <summary>
    /// Runs on every text change, so the warning comes back with each keystroke until one of the
    /// five edit radio buttons is checked.
    /// </summary>
    private void textBox22_TextChanged(object sender, EventArgs e) {
			// The warning applies only when insertcode is 0, none of edit1 through edit5 is
			// checked, and groupBox10 is showing. If any of these conditions is false, typing is
			// silent.
			if (insertcode == 0 && !edit1radioButton.Checked && !edit2radioButton.Checked  && !edit3radioButton.Checked
				&& !edit4radioButton.Checked && !edit5radioButton.Checked && groupBox10.Visible) {
				MessageBox.Show("You must select an axis");
			}
		}
    /// <summary>
    /// Removes the row picked in angleeditcomboBox from cutarray. Later rows move up one, their
    /// column 7 values drop by one, and pattern bounds stored after the deleted row shift down.
    /// Afterwards setlineandangles runs. Any exception along the way is shown as "Failed to delete
    /// line".
    /// </summary>
    private void button14_Click(object sender, EventArgs e)
    {

      // delete command
      try
      {
        // editnumber is 1-based, so combo index 0 refers to cutarray row 0. With nothing selected,
        // SelectedIndex is -1, editnumber becomes 0, and the array access below throws into the
        // catch.
        editnumber = (int)angleeditcomboBox.SelectedIndex + 1;
        // A row whose column 0 holds 9123 carries a pattern number in column 12. Deleting such a
        // row also removes one pattern and rebuilds the pattern list.
        if (cutarray[editnumber - 1, 0] == 9123)
        {
          selectpatterncomboBox.Items.Clear();
          
          // This saves the deleted row's pattern number so the rebuild below can leave that
          // pattern out of the combo box.
          int testpat = (int)cutarray[editnumber - 1, 12];
          // patternint is lowered before the loop, so the rebuilt list runs from 1 up to the new
          // count and skips testpat.
          patternint--;
          isclosedtextBox.Text += " caee delete patternint= " + patternint;
          endpatternbutton.Visible = true;
          drawbutton.Visible = true;
         
          for (int i = 1; i <= patternint; i++)
          {
            if (i != testpat)
            {
              // Each pattern's label is read from the "patterncomment" key plus its number and
              // shown in the form "number * comment".
              string comment1 = (string)codestrings["patterncomment" + i];

              selectpatterncomboBox.Items.Add(i + " * " + comment1);
            }
          }
        }
        ArrayList templist = new ArrayList();
        // Length on a two-dimensional array counts every cell, so dividing by the row width gives
        // the row count. For example, 4 rows of 15 columns give 60 / 15 = 4.
        cutarraylength = (int)cutarray.Length / _maxNumberOfBlinks;
        string test2 = cutarraylength.ToString();
        // Each row except the deleted one is flattened into templist, column by column, in row
        // order. Exactly 15 values are copied per row, and the rebuild below splits templist by
        // _maxNumberOfBlinks, so the two agree only while _maxNumberOfBlinks is 15.
        for (int i = 1; i <= cutarraylength; i++)
        {
          // Rows before the deleted one are copied unchanged.
          if (i < editnumber)
          {
            templist.Add(cutarray[i - 1, 0]);
            templist.Add(cutarray[i - 1, 1]);
            templist.Add(cutarray[i - 1, 2]);
            templist.Add(cutarray[i - 1, 3]);
            templist.Add(cutarray[i - 1, 4]);
            templist.Add(cutarray[i - 1, 5]);
            templist.Add(cutarray[i - 1, 6]);
            templist.Add(cutarray[i - 1, 7]);
            templist.Add(cutarray[i - 1, 8]);
            templist.Add(cutarray[i - 1, 9]);
            templist.Add(cutarray[i - 1, 10]);
            templist.Add(cutarray[i - 1, 11]);
            templist.Add(cutarray[i - 1, 12]);
            templist.Add(cutarray[i - 1, 13]);
            templist.Add(cutarray[i - 1, 14]);
          }
          // Rows after the deleted one are copied with column 7 lowered by one. When row 2 of 4 is
          // deleted, old rows 3 and 4 become rows 2 and 3.
          if (i > editnumber)
          {
            templist.Add(cutarray[i - 1, 0]);
            templist.Add(cutarray[i - 1, 1]);
            templist.Add(cutarray[i - 1, 2]);
            templist.Add(cutarray[i - 1, 3]);
            templist.Add(cutarray[i - 1, 4]);
            templist.Add(cutarray[i - 1, 5]);
            templist.Add(cutarray[i - 1, 6]);
            templist.Add(cutarray[i - 1, 7] - 1);   // change all descriptors
            templist.Add(cutarray[i - 1, 8]);
            templist.Add(cutarray[i - 1, 9]);
            templist.Add(cutarray[i - 1, 10]);
            templist.Add(cutarray[i - 1, 11]);
            templist.Add(cutarray[i - 1, 12]);
            templist.Add(cutarray[i - 1, 13]);
            templist.Add(cutarray[i - 1, 14]);
          }

        }

        // templength is the new row count. It is used only in the text written to anglecodetextBox
        // below.
        int templength = templist.Count;
        templength /= _maxNumberOfBlinks;

        // The new table has one row fewer. When the old table had a single row, the result has
        // zero rows and templist is empty, so the fill loop below does nothing.
        cutarray = new double[cutarraylength - 1, _maxNumberOfBlinks];
        // The row count, the codestrings entries under integer keys 1 and 2, and each copied cell
        // are written into anglecodetextBox as a trace of the rebuild.
        anglecodetextBox.Text = "newlengthhh+ " + test2;
        anglecodetextBox.Text += (string)codestrings[1];
        anglecodetextBox.Text += (string)codestrings[2];
        double c = 0;
        int currentrow = 0;
        // This walks the flattened list and puts each value back by row and column.
        for (int d = 0; d < templist.Count; d++)
        {
          // The integer division already truncates, so the Floor that follows does not change the
          // value. With width 15, d = 17 gives row 1 and column 17 - 15 = 2.
          c = (int)d / _maxNumberOfBlinks;
          c = Math.Floor(c);
          int rowapp = (int)c;
          currentrow = (int)(d - rowapp * _maxNumberOfBlinks);

          // The unbox to double works because every element added came from the double array,
          // including the column 7 value minus 1.
          double templist1 = (double)templist[d];
          cutarray[rowapp, currentrow] = templist1;
          anglecodetextBox.Text += "\r\n" + templength + " " + rowapp + " cuts " + currentrow + "=" + templist1;
        }
        // linenumber is set to the new row count.
        linenumber = cutarraylength - 1;
        // Array.Copy fills same-shaped two-dimensional arrays in row-major order. After these four
        // lines, cutarray and cutarray2 are separate arrays that hold the same shortened table.
        cutarray2 = new double[cutarraylength - 1, _maxNumberOfBlinks];
        Array.Copy(cutarray, cutarray2, cutarray.Length);
        cutarray = new double[cutarraylength - 1, _maxNumberOfBlinks];
        Array.Copy(cutarray2, cutarray, cutarray2.Length);
        // Pattern start and end rows are stored as boxed ints under the "startpattern" and
        // "endpattern" keys plus a number. Any bound after the deleted row moves down by one.
        if (patternint > 1)
        {
          // This covers patterns 1 through patternint - 1, using patternint as already lowered
          // above.
          for (int p = 1; p < patternint; p++)
          {
            // Only bounds strictly after editnumber change. For a pattern spanning rows 5 to 8,
            // deleting row 3 gives 4 to 7, and deleting row 6 gives 5 to 7.
            if (editnumber < (int)codestrings["startpattern" + p])
            {
              codestrings["startpattern" + p] = (int)codestrings["startpattern" + p] - 1;
            }
            if (editnumber < (int)codestrings["endpattern" + p])
            {

              codestrings["endpattern" + p] = (int)codestrings["endpattern" + p] - 1;
            }

          }
        }
        // Remove(object) matches an item equal to the boxed int linenumber - 1, not the item at
        // that index.
        angleeditcomboBox.Items.Remove(linenumber - 1);
        // This is called only after cutarray, cutarray2, linenumber and the pattern bounds have
        // all been updated, so it sees the shortened table.
        setlineandangles();
      }
      catch (Exception f)
      {
        // Any failure lands here, including a bad selection index or a failed unboxing cast on a
        // codestrings entry. cutarray may already have been replaced by then.
        MessageBox.Show("Failed to delete line:" + f.Message);
      }
    }

    /// <summary>
    /// Entering groupBox10 runs no code.
    /// </summary>
    private void groupBox10_Enter(object sender, EventArgs e) {

    }

    /// <summary>
    /// Cancelling an edit is handled entirely by canceledit.
    /// </summary>
    private void canceleditbutton_Click(object sender, EventArgs e) {
        canceledit();
			}
		}
	}
