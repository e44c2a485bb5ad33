/*
 * Exports the cut table to a DXF file picked in a save dialog, and handles a few form events. The
 * export walks cutarray row by row and skips rows whose column 14 is 313. Rows with column 0 equal
 * to 1 become two lines mirrored about the X axis, and rows with 2 or 3 become two mirrored arcs.
 * All entities go on one yellow layer, and the file is saved again after each row.
 */
namespace CNCCodeShooter3_751
{
    using System;
    using System.Collections;
    using System.Windows.Forms;
    using netDxf;
    using netDxf.Entities;
    using netDxf.Header;
    using netDxf.Tables;
    public partial class dimensionForm : Form
    {
        private void button89_Click(object sender, EventArgs e)
        {
            var curDir = System.Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            var sd = new SaveFileDialog()
            {
                InitialDirectory = curDir,
                Filter = "Dxf Files (*.dxf)|*.dxf"
            };
            try
            {

                if (sd.ShowDialog(this) == DialogResult.OK)
                {
                    var filepath = sd.FileName;
                    dxffilelabel.Text = filepath;

                    var doc = new DxfDocument();
                    //Create a list of circles
                    ArrayList circles = new ArrayList();

                    doc.DrawingVariables.AcadVer = DxfVersion.AutoCad2010;
                    // Length counts every element of the two-dimensional array, so this gives the
                    // row count only when _maxNumberOfBlinks equals the column count, for example
                    // 300 / 15 = 20 rows; the 1-based loop therefore indexes with i - 1.
                    cutarraylength = cutarray.Length / _maxNumberOfBlinks;
                    var cutlength = cutarraylength.ToString();
                    var layer = new Layer("numberdxf");
                    layer.Color = AciColor.Yellow;
                    for (int i = 1; i <= cutarraylength; i++)
                    {
                        if (cutarray[i - 1, 0] == 1 && cutarray[i - 1, 14] != 313)
                        {

                            // Columns 1 and 3 are halved into Y offsets, and columns 2 and 4 give
                            // start and end X; with 20, 0, 10, 50 line1 runs (0,10)-(50,5) and
                            // line2 runs (0,-10)-(50,-5).
                            var dX = cutarray[i - 1, 1] / 2;
                            var sX = cutarray[i - 1, 2];
                            var edY = cutarray[i - 1, 3] / 2;
                            var edX = cutarray[i - 1, 4];
                            var line1 = new netDxf.Entities.Line(new Vector3(sX, dX, 0), new Vector3(edX, edY, 0));
                            var line2 = new netDxf.Entities.Line(new Vector3(sX, -dX, 0), new Vector3(edX, -edY, 0));
                            line1.Thickness = 5;
                            line2.Thickness = 5;
                            line1.Layer = layer;
                            line2.Layer = layer;
                            doc.AddEntity(line1);
                            doc.AddEntity(line2);
                            // Each save rewrites the whole file with every entity added so far, so
                            // a failure partway leaves a file holding only the earlier rows.
                            doc.Save(filepath);
                            isclosedlabel.Visible = true;
                            isclosedlabel.Text = "313";
                        }
                        if ((cutarray[i - 1, 0] == 2 || cutarray[i - 1, 0] == 3) && cutarray[i - 1, 14] != 313)
                        {
                            try
                            {
                                // Column 8 is the arc centre's X, column 9 halved is its Y, and
                                // column 10 is the radius.
                                var Radius = cutarray[i - 1, 8];
                                var dX = cutarray[i - 1, 9] / 2;
                                var sX = cutarray[i - 1, 10];
                                var starta = cutarray[i - 1, 13];
                                var enda = cutarray[i - 1, 12];

                                // For row type 3 the arc runs from column 12 to column 13; type 2
                                // swaps them, so the counterclockwise arc covers the complementary
                                // sweep.
                                if (cutarray[i - 1, 0] == 2)
                                {
                                    enda = cutarray[i - 1, 13];
                                    starta = cutarray[i - 1, 12];
                                }
                                var zvec = new Vector3(1, 1, 1);
                                var center = new Vector3(Radius, dX, 0);
                                var arc1 = new Arc(center, sX, enda, starta);
                                var enda2 = enda;
                                var starta2 = starta;

                                // Mirroring about the X axis maps an angle a to 360 - a and
                                // reverses the direction, so the mirrored arc starts at 360 minus
                                // arc1's end; with 30 to 90, arc2 runs from 270 to 330.
                                enda2 = 360 - starta;
                                starta2 = 360 - enda;

                                var center2 = new Vector3(Radius, -dX, 0);
                                var arc2 = new Arc(center2, sX, enda2, starta2);
                                arc1.Thickness = 0;
                                arc2.Thickness = 0;
                                arc1.Layer = layer;
                                arc2.Layer = layer;
                                layer.Color = AciColor.Yellow;
                                doc.AddEntity(arc1);
                                doc.AddEntity(arc2);
                                doc.Save(filepath);

                            }
                            catch (Exception s)
                            {
                                // Catching here reports the row's error and lets the loop continue
                                // with the next row.
                                MessageBox.Show("Failed to Save arc file:" + s.Message);
                            }
                        }
                    }
                    // The session is marked unchanged only after a confirmed dialog and a loop
                    // that ends without an outer exception.
                    sessionchanged = false;
                }
            }
            catch (Exception s)
            {
                MessageBox.Show("Failed to Save file:" + s.Message);
            }
        }

        private void saveDxfToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }
        private void label7_Click(object sender, EventArgs e)
        {
            // Each control is inverted on its own, so the four stay in step only if they begin in
            // the same state.
            panel1.Visible = (!panel1.Visible);
            anglecodetextBox.Visible = (!anglecodetextBox.Visible);
            textBox31.Visible = (!textBox31.Visible);
            isclosedtextBox.Visible = (!isclosedtextBox.Visible);
        }

        private void dimensionForm_Resize(object sender, EventArgs e)
        {
            // Redraws on every resize event so the drawing follows the new form size.
            redraw();

        }
    }
}
