/*
 * Imports DXF lines and arcs into the shared cutarray table, writes that table back out as DXF,
 * and adds the start and end marker rows of a pattern. The three handlers that add rows do it the
 * same way: cutarray is reallocated one row larger, the rows kept in cutarray2 are copied in, and
 * the new row is written at index linenumber - 1. cutarray2 is then reallocated and refilled from
 * cutarray, so it is the copy that each later append starts from. The startpattern flag links the
 * handlers: the pattern start button sets it, which makes the import refuse to run, and the
 * pattern end button clears it. Imported rows carry 313 in column 14, and both save handlers skip
 * such rows, writing each remaining line and arc together with a copy mirrored about the X axis.
 */
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.IO;
using System.Windows.Forms;
using System.Xml.Linq;
using System.Linq;
using OpenTK;
using OpenTK.Graphics;
using OpenTK.Graphics.OpenGL;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Drawing.Text;
using Microsoft.VisualBasic;
using Microsoft.Win32;
using System.IO.Ports;
using System.Management;
using netDxf;
using netDxf.Header;
using netDxf.Tables;
namespace CNCCodeShooter3_751
{
    public partial class dimensionForm:Form
    {
        /// <summary>
        /// Imports every Line and Arc entity of the chosen file as rows of cutarray, unless a
        /// pattern is being drawn. Coordinates are swapped and scaled on the way in: a point's DXF
        /// Y, doubled, becomes the row's X, and its DXF X becomes the row's Y. All lines are
        /// processed before any arc, so row order follows entity type rather than the order of
        /// entities in the file.
        /// </summary>
        void openDxfToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!startpattern)
            {
                OpenFileDialog fd = new OpenFileDialog();
                fd.InitialDirectory = Environment.GetFolderPath(
                    Environment.SpecialFolder.Personal);
                // Although NC, PSR and all-files entries are offered, whatever file is picked is
                // passed to DxfDocument.Load.
                fd.Filter =
                    "DXF Files (*.dxf)|*.dxf|" +
                    "NC Files(*.NC)|*.NC|" +
                    "PSR Files(*.psr)|*.psr|" +
                    "All Files (*.*)|*.*";
                if (fd.ShowDialog(this) == DialogResult.OK)
                {
                    try
                    {
                        // Rebuilds cutarray from the rows saved in cutarray2 before any entity is
                        // read, so cutarray still holds the table if the file yields no rows. At
                        // linenumber 1 there is nothing to copy, so cutarray2 is created empty
                        // instead.
                        cutarray = new double[linenumber + 1, _maxNumberOfBlinks];
                        if (linenumber == 1)
                        {
                            cutarray2 = new double[linenumber + 1, _maxNumberOfBlinks];
                        }
                        if (linenumber > 1)
                        {
                            // Array.Copy treats both 2-D arrays as flat row-major runs. Because
                            // both arrays have _maxNumberOfBlinks columns, each old row lands at
                            // the same index and the added last row stays zero.
                            Array.Copy(cutarray2, cutarray, cutarray2.Length);
                        }

                        string filename = fd.FileName;
                        string completename = fd.FileName;
                        string shortname = System.IO.Path.GetFileName(completename);
                        dxffilelabel.Text = shortname;
                        DxfVersion dxfVersion = DxfDocument.CheckDxfFileVersion(filename);
                        // Loads the DXF file 
                        dxf = DxfDocument.Load(filename);
                        ReadOnlyCollection<netDxf.Entities.Line> experimentallines = dxf.Lines;
                        ReadOnlyCollection<netDxf.Entities.Arc> experimentalarcs = dxf.Arcs;
                        String tststring = "1";

                        foreach (var line in experimentallines)
                        {
                            // Each imported line is moved onto a new red, continuous layer named
                            // hatch in the loaded document. This changes the loaded entities, not
                            // the rows written to cutarray.
                            line.Layer = new Layer("hatch") {
                                Color = AciColor.Red,
                                LineType = LineType.Continuous
                            };
                            tststring += line.StartPoint.Y.ToString();
                            // Worked example: a DXF line from (10, 5) to (20, 5) gives line1startx
                            // 10, line1starty 10, line1endx 10 and line1endy 20, so the row runs
                            // along X 10 with Y going from 10 to 20. The values pass through
                            // ToString and float.Parse, so they are held at float precision.
                            line1starty = float.Parse(line.StartPoint.X.ToString());
                            line1startx = float.Parse(line.StartPoint.Y.ToString()) * 2f;
                            line1endy = float.Parse(line.EndPoint.X.ToString());
                            line1endx = float.Parse(line.EndPoint.Y.ToString()) * 2f;
                            // latheangle receives the swapped, doubled coordinates, so the angle
                            // stored in column 5 is measured in the row's own X/Y frame.
                            line1angle = latheangle(line1startx, line1starty, line1endx, line1endy);

                            // Keeps the line if at least one end's doubled X is above -0.03. A
                            // line with DXF Y of -1 at both ends gives -2 and -2, so it is skipped
                            // and uses no line number.
                            if ((line1startx > -0.03) || (line1endx > -0.03)) {
                                // The array gets linenumber + 1 rows while the row written is
                                // index linenumber - 1. After linenumber is advanced, this leaves
                                // one zero row after the last written row.
                                cutarray = new double[linenumber + 1, _maxNumberOfBlinks];
                                Array.Copy(cutarray2, cutarray, cutarray2.Length);
                                // Column layout of a line row: 0 holds the code 1; 1 to 4 hold
                                // start X, start Y, end X and end Y; 5 holds the angle; 7 holds
                                // the line number; 8 to 11 are set to 1; 14 holds the 313 marker
                                // that the save handlers use to skip imported rows. Column 13
                                // keeps the zero it was allocated with.
                                cutarray[linenumber - 1, 0] = 1;
                                cutarray[linenumber - 1, 1] = line1startx;
                                cutarray[linenumber - 1, 2] = line1starty;
                                cutarray[linenumber - 1, 3] = line1endx;
                                cutarray[linenumber - 1, 4] = line1endy;
                                cutarray[linenumber - 1, 5] = line1angle;
                                cutarray[linenumber - 1, 6] = 0;
                                cutarray[linenumber - 1, 7] = linenumber;
                                cutarray[linenumber - 1, 8] = 1;
                                cutarray[linenumber - 1, 9] = 1;
                                cutarray[linenumber - 1, 10] = 1;
                                cutarray[linenumber - 1, 11] = 1;
                                cutarray[linenumber - 1, 12] = 0;
                                cutarray[linenumber - 1, 14] = 313;
                                // cutarray2 is replaced by a same-size copy of cutarray, so the
                                // next append, here or in another handler, starts from a table
                                // that includes this row.
                                cutarray2 = new double[linenumber + 1, _maxNumberOfBlinks];
                                Array.Copy(cutarray, cutarray2, cutarray.Length);
                                // setlineandangles is called while linenumber still equals the
                                // value stored in column 7 of the new row. The pattern end handler
                                // calls it after the increment instead.
                                setlineandangles();
                                linenumber += 1;
                                angleinfolabel.Text = "Line#" + linenumber.ToString();
                                angleinfotextBox.Text = linesandangles;
                                angleinfotextBox_TextChanged(sender, e);
                                // The start fields are set to this entity's end point. After the
                                // import they therefore show the end of the last kept entity,
                                // which is the last kept arc if any arc was kept.
                                startxtextBox.Text = line1endx.ToString("0.0####");
                                startytextBox.Text = line1endy.ToString("0.0####");
                            }
                        }
                        foreach (var arc in experimentalarcs)
                        {
                            arc.Layer = new Layer("hatch") {
                                Color = AciColor.Red,
                                LineType = LineType.Continuous
                            };


                            // netDxf arc angles are in degrees. 57.29577951308232 is 180/π, so
                            // dividing by it converts them to radians for Math.Sin and Math.Cos.
                            double r = arc.Radius;
                            double a1 = arc.StartAngle;
                            double a2 = arc.EndAngle;
                            double centerx = arc.Center.X;
                            // The centre's Y is doubled to match the row X axis, as for line
                            // points. The centre's X goes unchanged into column 8.
                            double centery = arc.Center.Y * 2;
                            double centerz = arc.Center.Z;
                            double codedircode = 77;
                            // Worked example: centre (0, 5), radius 5 and start angle 90 give
                            // centery 10, startx = 10 + 5·1·2 = 20 and starty = 0 + 5·0 = 0. That
                            // is the swapped, doubled form of the DXF point (0, 10).
                            double startx = centery + (r * Math.Sin(arc.StartAngle / 57.29577951308232) * 2);
                            double starty = centerx + (r * Math.Cos(arc.StartAngle / 57.29577951308232));
                            double endx = centery + (r * Math.Sin(a2 / 57.29577951308232) * 2);
                            double endy = centerx + (r * Math.Cos(a2 / 57.29577951308232));
                            string stringcode = "";
                            // Drawing arcs run counterclockwise, so a span across 0 (350 to 10) sweeps 20.
                            double arcangle = ((a2 - a1) % 360 + 360) % 360;
                            double arcangle2 = Math.Abs(arc.EndAngle - arc.StartAngle);
                            //================================arc stuff=====================
                            codedircode = 03;
                            stringcode = "  G03   ";
                            // Uses the same keep test as for lines, applied to the arc's computed
                            // start and end X. Points between the two ends are not tested, so an
                            // arc whose ends both lie at or below -0.03 is dropped.
                            if ((startx > -.03) || (endx > -0.03)) {
                                cutarray = new double[linenumber + 1, _maxNumberOfBlinks];
                                Array.Copy(cutarray2, cutarray, cutarray2.Length);
                                // Column layout of an arc row: 0 holds the code 3; 1 to 4 hold the
                                // start and end points; 5 and 12 both hold the start angle; 8 and
                                // 9 hold the centre, with 9 already doubled; 10 holds the radius;
                                // 11 holds the counterclockwise sweep; 13 holds the end angle; 14
                                // holds the 313 import marker.
                                cutarray[linenumber - 1, 0] = codedircode;
                                cutarray[linenumber - 1, 1] = startx;
                                cutarray[linenumber - 1, 2] = starty;
                                cutarray[linenumber - 1, 3] = endx;
                                cutarray[linenumber - 1, 4] = endy;
                                cutarray[linenumber - 1, 5] = arc.StartAngle;
                                cutarray[linenumber - 1, 6] = 0;
                                cutarray[linenumber - 1, 7] = linenumber;
                                cutarray[linenumber - 1, 8] = centerx;
                                cutarray[linenumber - 1, 9] = centery;
                                cutarray[linenumber - 1, 10] = r;
                                cutarray[linenumber - 1, 11] = arcangle;
                                cutarray[linenumber - 1, 12] = arc.StartAngle;
                                cutarray[linenumber - 1, 13] = arc.EndAngle;
                                cutarray[linenumber - 1, 14] = 313;
                                cutarray2 = new double[linenumber + 1, _maxNumberOfBlinks];
                                Array.Copy(cutarray, cutarray2, cutarray.Length);
                                setlineandangles();
                                linenumber += 1;
                                angleinfolabel.Text = "Line#" + linenumber.ToString();
                                angleinfotextBox.Text = linesandangles;
                                startxtextBox.Text = endx.ToString("0.0####");
                                startytextBox.Text = endy.ToString("0.0####");
                            }
                            // These steps run once for each arc, whether or not the arc was kept.
                            // In a file with no arcs they never run, so panel8 is not shown and
                            // button1_Click is not called by the import.
                            panel8.Show();
                            angleinfotextBox.Text = linesandangles;
                            angleinfotextBox_TextChanged(sender, e);

                            button1_Click(sender, e);
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any exception from loading or from the row writes stops the import at
                        // that point. Rows appended before it stay in cutarray and cutarray2.
                        MessageBox.Show("Failed to open file:" + ex.Message);
                    }
                }
            }
            // The import is refused while startpattern is set; the pattern end handler clears the
            // flag.
            if (startpattern)
            {
                MessageBox.Show("You cannot open a Dxf file while drawing a pattern. Press end pattern first");
            }
        }
        /// <summary>
        /// Writes the line and arc rows of cutarray that lack the 313 marker to a new AutoCAD 2010
        /// DXF file. Each row is written as an entity plus a copy mirrored about the X axis, both
        /// on a yellow layer named numberdxf. Marker rows with other codes and the trailing zero
        /// row match neither test and are passed over.
        /// </summary>
        void saveAs2010DxfToolStripMenuItem_Click(object sender, EventArgs e)
        {

            SaveFileDialog fd = new SaveFileDialog();
            fd.InitialDirectory = Environment.GetFolderPath(
                Environment.SpecialFolder.Personal);
            fd.Filter =
                "Dxf Files (*.dxf)|*.dxf";

            try
            {
                if (fd.ShowDialog(this) == DialogResult.OK)
                // Statements to save the document here.
                {
                    string filename = fd.FileName;
                    string shortname = System.IO.Path.GetFileName(filename);
                    // Only the file name without its folder is shown here; the 2004 handler shows
                    // the full path.
                    dxffilelabel.Text = shortname;

                    netDxf.DxfDocument dxf = new netDxf.DxfDocument();
                    dxf.DrawingVariables.AcadVer = DxfVersion.AutoCad2010;
                    ArrayList dxfarray = new ArrayList();
                    // Dividing the total element count by the column count gives the row count,
                    // which includes the zero row left after the last append.
                    cutarraylength = (cutarray.Length / _maxNumberOfBlinks);
                    String showraysize = cutarraylength.ToString();
                    Layer numberdxf = new Layer("numberdxf");
                    numberdxf.Color = AciColor.Yellow;
                    for (int i = +1; i <= cutarraylength; i++)
                    {
                        if (cutarray[i - 1, 0] == 1.0 && cutarray[i - 1, 14] != 313.0)
                        {
                            // The row's X columns are halved and swapped back into DXF Y,
                            // reversing the import mapping. A row with X 10 and Y from 10 to 20
                            // becomes a line from (10, 5) to (20, 5), plus its mirror from (10,
                            // -5) to (20, -5).
                            double n8 = cutarray[i - 1, 1] / 2;
                            double y9 = cutarray[i - 1, 2];
                            double n9 = cutarray[i - 1, 3] / 2;
                            double y10 = cutarray[i - 1, 4];
                            netDxf.Entities.Line line100 = new netDxf.Entities.Line(new netDxf.Vector3(y9, n8, 0), new netDxf.Vector3(y10, n9, 0));
                            netDxf.Entities.Line line200 = new netDxf.Entities.Line(new netDxf.Vector3(y9, -n8, 0), new netDxf.Vector3(y10, -n9, 0));
                            // Lines get thickness 5; the arcs below get thickness 0.
                            line100.Thickness = 5;
                            line200.Thickness = 5;
                            line100.Layer = numberdxf;
                            line200.Layer = numberdxf;
                            dxf.AddEntity(line100);
                            dxf.AddEntity(line200);
                            // Save runs after each pair of entities is added. The file is
                            // therefore written again for every row and, if a later row fails,
                            // already holds the rows before it.
                            dxf.Save(filename);
                            // Shown with the text 313 as soon as any line row is written; arc rows
                            // do not touch this label.
                            isclosedlabel.Visible = true;
                            isclosedlabel.Text = "313";
                        }
                        if (((cutarray[i - 1, 0] == 2.0) || (cutarray[i - 1, 0] == 3.0))
                        && cutarray[i - 1, 14] != 313.0)
                        {
                            try
                            {
                                // The arc centre is read from columns 8 and 9, with 9 halved. It
                                // is not swapped the way line points are, which matches how the
                                // import fills those columns from DXF X and doubled DXF Y.
                                double cx = cutarray[i - 1, 8];
                                double cy = cutarray[i - 1, 9] / 2;
                                double cr = cutarray[i - 1, 10];
                                // For code 3, the stored start angle (column 12) begins the
                                // counterclockwise DXF arc and the stored end angle (column 13)
                                // finishes it. For code 2 the pair is reversed, so the arc runs
                                // from the stored end angle to the stored start angle.
                                double ang1 = cutarray[i - 1, 13];
                                double ang2 = cutarray[i - 1, 12];
                                if (cutarray[i - 1, 0] == 2.0)
                                {
                                    ang2 = cutarray[i - 1, 13];
                                    ang1 = cutarray[i - 1, 12];
                                }

                                netDxf.Vector3 normal0 = new netDxf.Vector3(1.0, 1.0, 1.0);
                                netDxf.Vector3 centre0 = new netDxf.Vector3(cx, cy, 0.0);
                                netDxf.Entities.Arc arc1 = new netDxf.Entities.Arc(centre0, cr, ang2, ang1);
                                double newang1 = ang2;
                                double newang2 = ang1;
                                // The mirrored copy negates both angles, which also swaps their
                                // order. An arc from 30 to 60 becomes one from 300 (360 - 60) to
                                // 330 (360 - 30), around the centre with its Y negated.
                                newang1 = 360 - ang1;
                                newang2 = 360 - ang2;
                                netDxf.Vector3 centre1 = new netDxf.Vector3(cx, -cy, 0.0);
                                netDxf.Entities.Arc arc2 = new netDxf.Entities.Arc(centre1, cr, newang1, newang2);

                                arc1.Thickness = 0.0;
                                arc2.Thickness = 0.0;
                                arc1.Layer = numberdxf;
                                arc2.Layer = numberdxf;
                                numberdxf.Color = AciColor.Yellow;
                                dxf.AddEntity(arc1);
                                dxf.AddEntity(arc2);
                                dxf.Save(filename);
                            }
                            catch (Exception ex)
                            {
                                // A failure on one arc is reported, and the loop goes on with the
                                // next row.
                                MessageBox.Show("Failed to Save arc file:" + ex.Message);
                            }
                        }
                    }
                    // Cleared only after the loop finishes. An exception that reaches the outer
                    // catch leaves sessionchanged unchanged.
                    sessionchanged = false;

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Failed to Save file:" + ex.Message);
            }

        }
        /// <summary>
        /// Performs the same export as the 2010 handler, with the same row tests, mapping and
        /// mirroring. The differences are that the DXF version comes from the dxfsaveversion field
        /// and the label shows the full path.
        /// </summary>
        void saveAs2004DxfToolStripMenuItem_Click(object sender, EventArgs e)
        {

            SaveFileDialog fd = new SaveFileDialog();
            fd.InitialDirectory = Environment.GetFolderPath(
                Environment.SpecialFolder.Personal);
            fd.Filter =
                "Dxf Files (*.dxf)|*.dxf";

            try
            {
                if (fd.ShowDialog(this) == DialogResult.OK)
                // Statements to save the document here.
                {
                    string filename = fd.FileName;
                    dxffilelabel.Text = filename;

                    netDxf.DxfDocument dxf = new netDxf.DxfDocument();
                    dxf.DrawingVariables.AcadVer = dxfsaveversion;
                    ArrayList dxfarray = new ArrayList();
                    // Row count includes the trailing zero row, which matches no code test below.
                    cutarraylength = (cutarray.Length / _maxNumberOfBlinks);
                    String showraysize = cutarraylength.ToString();
                    Layer numberdxf = new Layer("numberdxf");
                    numberdxf.Color = AciColor.Yellow;
                    for (int i = +1; i <= cutarraylength; i++)
                    {
                        if (cutarray[i - 1, 0] == 1.0 && cutarray[i - 1, 14] != 313.0)
                        {
                            // Halves the row's X values and swaps them into DXF Y, as in the 2010
                            // export.
                            double n8 = cutarray[i - 1, 1] / 2;
                            double y9 = cutarray[i - 1, 2];
                            double n9 = cutarray[i - 1, 3] / 2;
                            double y10 = cutarray[i - 1, 4];
                            netDxf.Entities.Line line100 = new netDxf.Entities.Line(new netDxf.Vector3(y9, n8, 0), new netDxf.Vector3(y10, n9, 0));
                            netDxf.Entities.Line line200 = new netDxf.Entities.Line(new netDxf.Vector3(y9, -n8, 0), new netDxf.Vector3(y10, -n9, 0));
                            line100.Thickness = 5;
                            line200.Thickness = 5;
                            line100.Layer = numberdxf;
                            line200.Layer = numberdxf;
                            dxf.AddEntity(line100);
                            dxf.AddEntity(line200);
                            // The file is written again after each row's pair of entities is
                            // added.
                            dxf.Save(filename);
                            isclosedlabel.Visible = true;
                            isclosedlabel.Text = "313";
                        }
                        if (((cutarray[i - 1, 0] == 2.0) || (cutarray[i - 1, 0] == 3.0))
                        && cutarray[i - 1, 14] != 313.0)
                        {
                            try
                            {
                                double cx = cutarray[i - 1, 8];
                                double cy = cutarray[i - 1, 9] / 2;
                                double cr = cutarray[i - 1, 10];
                                // For code 2 the angle pair is swapped below, so the DXF arc runs
                                // from the stored end angle to the stored start angle.
                                double ang1 = cutarray[i - 1, 13];
                                double ang2 = cutarray[i - 1, 12];
                                if (cutarray[i - 1, 0] == 2.0)
                                {
                                    ang2 = cutarray[i - 1, 13];
                                    ang1 = cutarray[i - 1, 12];
                                }

                                netDxf.Vector3 normal0 = new netDxf.Vector3(1.0, 1.0, 1.0);
                                netDxf.Vector3 centre0 = new netDxf.Vector3(cx, cy, 0.0);
                                netDxf.Entities.Arc arc1 = new netDxf.Entities.Arc(centre0, cr, ang2, ang1);
                                double newang1 = ang2;
                                double newang2 = ang1;
                                // The mirror angles are 360 minus the opposite angles, so 30 to 60
                                // becomes 300 to 330.
                                newang1 = 360 - ang1;
                                newang2 = 360 - ang2;
                                netDxf.Vector3 centre1 = new netDxf.Vector3(cx, -cy, 0.0);
                                netDxf.Entities.Arc arc2 = new netDxf.Entities.Arc(centre1, cr, newang1, newang2);

                                arc1.Thickness = 0.0;
                                arc2.Thickness = 0.0;
                                arc1.Layer = numberdxf;
                                arc2.Layer = numberdxf;
                                numberdxf.Color = AciColor.Yellow;
                                dxf.AddEntity(arc1);
                                dxf.AddEntity(arc2);
                                dxf.Save(filename);
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show("Failed to Save arc file:" + ex.Message);
                            }
                        }
                    }
                    // Reached only if the loop completes without an exception escaping to the
                    // outer catch.
                    sessionchanged = false;

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Failed to Save file:" + ex.Message);
            }

        }
        /// <summary>
        /// Starts a pattern by appending a marker row with code 1123 and the current pattern number
        /// in column 12. It records the pattern's comment and start line in codestrings and sets
        /// startpattern, which makes the DXF import refuse to run until the pattern end handler
        /// runs.
        /// </summary>
        void button98_Click(object sender, EventArgs e)
        {
            if (!startpattern)
            {
                try
                {
                    // Uses the same rebuild as the import: cutarray gets one more row, and the
                    // rows kept in cutarray2 are copied in unless this is the first line.
                    cutarray = new double[linenumber + 1, _maxNumberOfBlinks];
                    if (linenumber == 1)
                    {
                        cutarray2 = new double[linenumber + 1, _maxNumberOfBlinks];
                    }
                    try
                    {
                        if (linenumber > 1)
                        {
                            Array.Copy(cutarray2, cutarray, cutarray2.Length);
                        }
                    }
                    catch
                    {
                        System.Windows.Forms.MessageBox.Show("Int Value is in incorrest format  " + ex);
                    }
                    // Marker row: points and angle are zero, column 7 holds the line number, 8 to
                    // 11 are 1 and 12 holds the pattern number. Column 14 keeps its allocated
                    // zero, and code 1123 matches none of 1, 2 and 3, so the save handlers write
                    // nothing for this row.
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

                    cutarray2 = new double[linenumber + 1, _maxNumberOfBlinks];
                    Array.Copy(cutarray, cutarray2, cutarray.Length);

                    String patterncomment = textBox51.Text;
                    patterntextBox.Visible = false;
                    // The null test chooses between overwriting the comment and start line of a
                    // pattern number used before and adding new keys for a new number.
                    if (codestrings["startpattern" + patternint] != null)
                    {
                        codestrings["patterncomment" + patternint] = patterncomment;
                        codestrings["startpattern" + patternint] = linenumber;
                    }
                    if (codestrings["startpattern" + patternint] == null)
                    {
                        codestrings.Add("patterncomment" + patternint, patterncomment);
                        codestrings.Add("startpattern" + patternint, linenumber);
                    }
                    // A cancelled pattern leaves its number's key behind, so it is set, not added.
                    codestrings["patternnumber" + patternint] = patternint;
                    // dxffirstline is reset for the new pattern, and startpattern is set, which
                    // blocks the DXF import until the pattern ends.
                    dxffirstline = 0;
                    startpattern = true;
                    linesandangles += linenumber + " Start Dxf Pattern #  " + cutarray[linenumber - 1, 12] + "  " +
                        codestrings["patterncomment" + cutarray[linenumber - 1, 12]] + "\r\n";
                    patternlabel.Text = "Pattern# " + patternint.ToString() + "  " + patterncomment;
                    label253.Text = "Pattern# " + patternint.ToString() + "  " + patterncomment;
                    linenumber += 1;
                    angleinfolabel.Text = "Line#" + linenumber.ToString();
                    angleinfotextBox.Text = linesandangles;
                    angleinfotextBox_TextChanged(sender, e);
                }
                catch
                {
                    MessageBox.Show("Value is in incorrest format  " + ex);
                }
            }
        }
        /// <summary>
        /// Ends the current pattern by appending a marker row with code 9123 and the pattern number
        /// in column 12. It stores 2 or -2 for the checked radio button and records the choice and
        /// the end line in codestrings. It then lists the pattern in the selection combo box and
        /// advances patternint.
        /// </summary>
        void button99_Click(object sender, EventArgs e)
        {
            try
            {
                // With neither button checked, only the message is shown: no row is added and the
                // pattern stays open.
                if (!plusradioButton.Checked && !minusradioButton.Checked)
                {
                    MessageBox.Show("You must select ID or OD");
                }
                if (plusradioButton.Checked == true || minusradioButton.Checked == true)
                {
                    // Restores the controls for starting another pattern and clears startpattern,
                    // so the DXF import runs again.
                    startpatternbutton.Visible = true;
                    patterntextBox.Visible = true;
                    drawbutton.Visible = false;
                    startpattern = false;
                    cutarray = new double[linenumber + 1, _maxNumberOfBlinks];
                    if (linenumber == 1)
                    {
                        cutarray2 = new double[linenumber + 1, _maxNumberOfBlinks];
                    }
                    if (linenumber > 1)
                    {
                        Array.Copy(cutarray2, cutarray, cutarray2.Length);
                    }
                    // Marker row with the same layout as the start marker except for the code;
                    // column 1 receives the sign below.
                    cutarray[linenumber - 1, 0] = 9123;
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

                    cutarray2 = new double[linenumber + 1, _maxNumberOfBlinks];
                    Array.Copy(cutarray, cutarray2, cutarray.Length);
                    String patterncomment = "";
                    // Plus stores 2 and minus stores -2 under this pattern number's plusorminus
                    // key, with the end line under endpattern. As in the start handler, existing
                    // keys are overwritten and missing ones are added.
                    if (plusradioButton.Checked)
                    {
                        cutarray[linenumber - 1, 1] = 2;
                        if (codestrings["plusorminus" + patternint] != null)
                        {
                            codestrings["plusorminus" + patternint] = 2;
                            codestrings["endpattern" + patternint] = linenumber;
                        }
                        if (codestrings["plusorminus" + patternint] == null)
                        {
                            codestrings.Add("plusorminus" + patternint, 2);
                            codestrings.Add("endpattern" + patternint, linenumber);
                        }
                    }
                    if (minusradioButton.Checked)
                    {
                        cutarray[linenumber - 1, 1] = -2;
                        if (codestrings["plusorminus" + patternint] != null)
                        {
                            codestrings["plusorminus" + patternint] = -2;
                            codestrings["endpattern" + patternint] = linenumber;
                        }
                        if (codestrings["plusorminus" + patternint] == null)
                        {
                            codestrings.Add("plusorminus" + patternint, -2);
                            codestrings.Add("endpattern" + patternint, linenumber);
                        }
                    }
                    // Unlike the import, this handler calls setlineandangles after linenumber is
                    // advanced.
                    linenumber += 1;
                    angleinfolabel.Text = "Line#" + linenumber.ToString();
                    setlineandangles();
                    angleinfotextBox.Text = linesandangles;
                    angleinfotextBox_TextChanged(sender, e);
                    // The combo entry uses the comment saved by the start handler, so pattern 3
                    // with comment abc is listed as "3 ** abc". patternint is then advanced so the
                    // next pattern gets a new number.
                    String A2 = (String)codestrings["patterncomment" + patternint];
                    selectpatterncomboBox.Items.Add(patternint + " ** " + (A2));
                    patternint += 1;
                    button99.Visible = false;
                }
            }
            catch
            {
                // Any exception in the steps above is reported with this fixed message, and the
                // rows and keys written before it remain.
                MessageBox.Show("Value is in incorrest format");
            }
        }
    }
}
