// Stand-in for the netDxf library (not served by any registry here): a drawing that holds lines
// and arcs, writes them as an ASCII DXF file and reads LINE, ARC, POLYLINE and LWPOLYLINE
// entities back from any ASCII DXF file.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.IO;
using System.Text;
using netDxf.Entities;
using netDxf.Header;
using netDxf.Tables;

namespace netDxf
{
    public class DxfDocument
    {
        readonly List<Line> lines = new List<Line>();
        readonly List<Arc> arcs = new List<Arc>();
        readonly List<Polyline> polylines = new List<Polyline>();

        public HeaderVariables DrawingVariables { get; } = new HeaderVariables();
        public ReadOnlyCollection<Line> Lines { get { return lines.AsReadOnly(); } }
        public ReadOnlyCollection<Arc> Arcs { get { return arcs.AsReadOnly(); } }
        public ReadOnlyCollection<Polyline> Polylines { get { return polylines.AsReadOnly(); } }

        /// <summary>
        /// AddEntity throws for anything other than a Line or an Arc, so a Polyline or any other
        /// entity cannot be added here; netDxf's AddEntity also accepts polylines, circles, text
        /// and the other entity types.
        /// </summary>
        public void AddEntity(EntityObject entity)
        {
            if (entity is Line) lines.Add((Line)entity);
            else if (entity is Arc) arcs.Add((Arc)entity);
            else throw new ArgumentException("Only lines and arcs can be added to this drawing.");
        }

        // ---------------------------------------------------------------- writing

        StreamWriter w;
        int handle;

        void Pair(int code, string value)
        {
            w.Write(code.ToString().PadLeft(3));
            w.Write("\r\n");
            w.Write(value);
            w.Write("\r\n");
        }

        void Pair(int code, double value)
        {
            string s = value.ToString("R", CultureInfo.InvariantCulture);
            Pair(code, s.IndexOf('.') < 0 && s.IndexOf('E') < 0 ? s + ".0" : s);
        }

        void Pair(int code, Vector3 p)
        {
            Pair(code, p.X);
            Pair(code + 10, p.Y);
            Pair(code + 20, p.Z);
        }

        string NewHandle()
        {
            return (handle++).ToString("X");
        }

        /// <summary>Starts a table or table entry or object: type, handle, owner, subclasses.</summary>
        string Record(string type, string owner, params string[] subclasses)
        {
            string h = NewHandle();
            Pair(0, type);
            Pair(type == "DIMSTYLE" ? 105 : 5, h);
            Pair(330, owner);
            foreach (string s in subclasses) Pair(100, s);
            return h;
        }

        string Table(string name, int count)
        {
            string h = NewHandle();
            Pair(0, "TABLE");
            Pair(2, name);
            Pair(5, h);
            Pair(330, "0");
            Pair(100, "AcDbSymbolTable");
            Pair(70, count.ToString());
            return h;
        }

        /// <summary>
        /// Only lines and arcs are written, under a fixed set of tables, so polylines that Load has
        /// read are never saved; netDxf writes every entity of the document and can also write
        /// binary DXF.
        /// </summary>
        public void Save(string file)
        {
            // Each layer once, by name: "0" first, then those of the entities in order.
            var layers = new List<Layer> { EntityObject.DefaultLayer };
            var names = new HashSet<string>(StringComparer.OrdinalIgnoreCase) { "0" };
            var entities = new List<EntityObject>();
            entities.AddRange(lines);
            entities.AddRange(arcs);
            foreach (EntityObject e in entities)
                if (names.Add(e.Layer.Name)) layers.Add(e.Layer);

            handle = 1;
            using (w = new StreamWriter(file, false, new UTF8Encoding(false)))
            {
                Pair(0, "SECTION");
                Pair(2, "HEADER");
                Pair(9, "$ACADVER");
                Pair(1, HeaderVariables.Code(DrawingVariables.AcadVer));
                Pair(9, "$HANDSEED");
                // The next free handle: 23 fixed records take 1 to 23, then one per layer and entity.
                Pair(5, (24 + layers.Count + entities.Count).ToString("X"));
                Pair(0, "ENDSEC");

                Pair(0, "SECTION");
                Pair(2, "TABLES");
                Table("VPORT", 0);
                Pair(0, "ENDTAB");
                string t = Table("LTYPE", 3);
                foreach (string name in new[] { "ByBlock", "ByLayer", "Continuous" })
                {
                    Record("LTYPE", t, "AcDbSymbolTableRecord", "AcDbLinetypeTableRecord");
                    Pair(2, name);
                    Pair(70, "0");
                    Pair(3, name == "Continuous" ? "Solid line" : "");
                    Pair(72, "65");
                    Pair(73, "0");
                    Pair(40, 0.0);
                }
                Pair(0, "ENDTAB");
                t = Table("LAYER", layers.Count);
                foreach (Layer layer in layers)
                {
                    Record("LAYER", t, "AcDbSymbolTableRecord", "AcDbLayerTableRecord");
                    Pair(2, layer.Name);
                    Pair(70, "0");
                    Pair(62, (layer.Color ?? new AciColor(7)).Index.ToString());
                    Pair(6, (layer.LineType ?? LineType.Continuous).Name);
                }
                Pair(0, "ENDTAB");
                t = Table("STYLE", 1);
                Record("STYLE", t, "AcDbSymbolTableRecord", "AcDbTextStyleTableRecord");
                Pair(2, "Standard");
                Pair(70, "0");
                Pair(40, 0.0);
                Pair(41, 1.0);
                Pair(50, 0.0);
                Pair(71, "0");
                Pair(42, 2.5);
                Pair(3, "txt");
                Pair(4, "");
                Pair(0, "ENDTAB");
                Table("VIEW", 0);
                Pair(0, "ENDTAB");
                Table("UCS", 0);
                Pair(0, "ENDTAB");
                t = Table("APPID", 1);
                Record("APPID", t, "AcDbSymbolTableRecord", "AcDbRegAppTableRecord");
                Pair(2, "ACAD");
                Pair(70, "0");
                Pair(0, "ENDTAB");
                t = Table("DIMSTYLE", 1);
                Pair(100, "AcDbDimStyleTable");
                Record("DIMSTYLE", t, "AcDbSymbolTableRecord", "AcDbDimStyleTableRecord");
                Pair(2, "Standard");
                Pair(70, "0");
                Pair(0, "ENDTAB");
                t = Table("BLOCK_RECORD", 2);
                string model = Record("BLOCK_RECORD", t, "AcDbSymbolTableRecord", "AcDbBlockTableRecord");
                Pair(2, "*Model_Space");
                string paper = Record("BLOCK_RECORD", t, "AcDbSymbolTableRecord", "AcDbBlockTableRecord");
                Pair(2, "*Paper_Space");
                Pair(0, "ENDTAB");
                Pair(0, "ENDSEC");

                Pair(0, "SECTION");
                Pair(2, "BLOCKS");
                foreach (string name in new[] { "*Model_Space", "*Paper_Space" })
                {
                    string owner = name == "*Model_Space" ? model : paper;
                    Record("BLOCK", owner, "AcDbEntity");
                    if (owner == paper) Pair(67, "1");
                    Pair(8, "0");
                    Pair(100, "AcDbBlockBegin");
                    Pair(2, name);
                    Pair(70, "0");
                    Pair(10, new Vector3(0, 0, 0));
                    Pair(3, name);
                    Pair(1, "");
                    Record("ENDBLK", owner, "AcDbEntity");
                    if (owner == paper) Pair(67, "1");
                    Pair(8, "0");
                    Pair(100, "AcDbBlockEnd");
                }
                Pair(0, "ENDSEC");

                Pair(0, "SECTION");
                Pair(2, "ENTITIES");
                foreach (Line line in lines)
                {
                    Record("LINE", model, "AcDbEntity");
                    Pair(8, line.Layer.Name);
                    Pair(100, "AcDbLine");
                    Pair(39, line.Thickness);
                    Pair(10, line.StartPoint);
                    Pair(11, line.EndPoint);
                }
                foreach (Arc arc in arcs)
                {
                    Record("ARC", model, "AcDbEntity");
                    Pair(8, arc.Layer.Name);
                    Pair(100, "AcDbCircle");
                    Pair(39, arc.Thickness);
                    Pair(10, Arc.ToObject(arc.Center, arc.Normal));
                    Pair(40, arc.Radius);
                    Pair(210, arc.Normal);
                    Pair(100, "AcDbArc");
                    Pair(50, arc.StartAngle);
                    Pair(51, arc.EndAngle);
                }
                Pair(0, "ENDSEC");

                Pair(0, "SECTION");
                Pair(2, "OBJECTS");
                string root = NewHandle(), group = NewHandle();
                Pair(0, "DICTIONARY");
                Pair(5, root);
                Pair(330, "0");
                Pair(100, "AcDbDictionary");
                Pair(281, "1");
                Pair(3, "ACAD_GROUP");
                Pair(350, group);
                Pair(0, "DICTIONARY");
                Pair(5, group);
                Pair(330, root);
                Pair(100, "AcDbDictionary");
                Pair(281, "1");
                Pair(0, "ENDSEC");
                Pair(0, "EOF");
            }
            w = null;
        }

        // ---------------------------------------------------------------- reading

        /// <summary>The group code / value pairs of an ASCII DXF file.</summary>
        static List<KeyValuePair<int, string>> Read(string file)
        {
            var pairs = new List<KeyValuePair<int, string>>();
            // Only ASCII DXF is read here, one group code line and one value line per pair; netDxf
            // also reads binary DXF files.
            using (var r = new StreamReader(file, Encoding.UTF8, true))
            {
                string code;
                while ((code = r.ReadLine()) != null)
                {
                    if (code.Trim().Length == 0) continue;
                    string value = r.ReadLine();
                    if (value == null) break;
                    pairs.Add(new KeyValuePair<int, string>(int.Parse(code.Trim(), CultureInfo.InvariantCulture), value.Trim()));
                    if (code.Trim() == "0" && value.Trim() == "EOF") break;
                }
            }
            return pairs;
        }

        static double Number(string s)
        {
            return double.Parse(s, NumberStyles.Float, CultureInfo.InvariantCulture);
        }

        /// <summary>Reads the $ACADVER of a DXF file.</summary>
        public static DxfVersion CheckDxfFileVersion(string file)
        {
            List<KeyValuePair<int, string>> pairs = Read(file);
            for (int i = 0; i + 1 < pairs.Count; i++)
                if (pairs[i].Key == 9 && pairs[i].Value == "$ACADVER")
                    return HeaderVariables.Parse(pairs[i + 1].Value);
            return DxfVersion.Unknown;
        }

        /// <summary>
        /// Entities other than the four named, such as CIRCLE or TEXT, are passed over without a
        /// trace here, while netDxf reads them into their own collections.
        /// </summary>
        public static DxfDocument Load(string file)
        {
            List<KeyValuePair<int, string>> pairs = Read(file);
            var doc = new DxfDocument();
            var layers = new Dictionary<string, Layer>(StringComparer.OrdinalIgnoreCase);
            Func<string, Layer> layerOf = name =>
            {
                Layer layer;
                if (!layers.TryGetValue(name, out layer)) layers[name] = layer = new Layer(name);
                return layer;
            };
            string section = "";
            Polyline open = null;           // a POLYLINE whose VERTEX entities follow it
            Vector3 openNormal = new Vector3(0, 0, 1);
            double openElevation = 0;
            bool openWorld = false;
            for (int i = 0; i < pairs.Count; i++)
            {
                if (pairs[i].Key != 0) continue;
                string type = pairs[i].Value;
                // The entity's own pairs run to the next 0 group.
                int end = i + 1;
                while (end < pairs.Count && pairs[end].Key != 0) end++;
                if (type == "SECTION")
                {
                    section = end > i + 1 && pairs[i + 1].Key == 2 ? pairs[i + 1].Value : "";
                    if (section == "HEADER")
                        for (int k = i + 1; k + 1 < pairs.Count && pairs[k].Value != "ENDSEC"; k++)
                            if (pairs[k].Key == 9 && pairs[k].Value == "$ACADVER")
                            {
                                DxfVersion v = HeaderVariables.Parse(pairs[k + 1].Value);
                                if (v != DxfVersion.Unknown) doc.DrawingVariables.AcadVer = v;
                            }
                    continue;
                }
                if (type == "ENDSEC") section = "";
                if (section == "TABLES" && type == "LAYER")
                {
                    string name = null;
                    short color = 7;
                    for (int k = i + 1; k < end; k++)
                    {
                        if (pairs[k].Key == 2) name = pairs[k].Value;
                        // A negative colour is made positive, so a layer switched off in the file
                        // comes back on here; netDxf reads the sign as the layer being not
                        // visible.
                        if (pairs[k].Key == 62) color = Math.Abs(short.Parse(pairs[k].Value, CultureInfo.InvariantCulture));
                    }
                    if (name != null) layerOf(name).Color = new AciColor(color);
                }
                if (section != "ENTITIES") continue;

                string layerName = "0";
                double thickness = 0, radius = 0, start = 0, stop = 0, elevation = 0;
                Vector3 a = new Vector3(), b = new Vector3(), normal = new Vector3(0, 0, 1);
                int flags = 0;
                var points = new List<Vector3>();
                for (int k = i + 1; k < end; k++)
                {
                    string v = pairs[k].Value;
                    switch (pairs[k].Key)
                    {
                        case 8: layerName = v; break;
                        case 39: thickness = Number(v); break;
                        case 38: elevation = Number(v); break;
                        case 40: radius = Number(v); break;
                        case 50: start = Number(v); break;
                        case 51: stop = Number(v); break;
                        case 70: flags = int.Parse(v, CultureInfo.InvariantCulture); break;
                        case 10: a.X = Number(v); points.Add(new Vector3(a.X, 0, 0)); break;
                        case 20: a.Y = Number(v); if (points.Count > 0) points[points.Count - 1] = new Vector3(a.X, a.Y, 0); break;
                        case 30: a.Z = Number(v); break;
                        case 11: b.X = Number(v); break;
                        case 21: b.Y = Number(v); break;
                        case 31: b.Z = Number(v); break;
                        case 210: normal.X = Number(v); break;
                        case 220: normal.Y = Number(v); break;
                        case 230: normal.Z = Number(v); break;
                    }
                }
                if (type == "LINE")
                {
                    var line = new Line(a, b) { Thickness = thickness, Layer = layerOf(layerName) };
                    doc.lines.Add(line);
                }
                else if (type == "ARC")
                {
                    var arc = new Arc(Arc.ToWorld(a, normal.Normalized()), radius, start, stop)
                    {
                        Normal = normal,
                        Thickness = thickness,
                        Layer = layerOf(layerName)
                    };
                    doc.arcs.Add(arc);
                }
                else if (type == "LWPOLYLINE")
                {
                    // An LWPOLYLINE turns into a Polyline in Polylines, with vertices moved to
                    // world coordinates and its bulge (42) values ignored, so arc segments become
                    // straight ones; netDxf keeps it as an LwPolyline in object coordinates, with
                    // its bulges.
                    var pl = new Polyline { Layer = layerOf(layerName), IsClosed = (flags & 1) != 0 };
                    foreach (Vector3 p in points)
                        pl.Vertexes.Add(Arc.ToWorld(new Vector3(p.X, p.Y, elevation), normal.Normalized()));
                    doc.polylines.Add(pl);
                }
                else if (type == "POLYLINE")
                {
                    open = new Polyline { Layer = layerOf(layerName), IsClosed = (flags & 1) != 0 };
                    // 3D polylines (8) and meshes (16, 64) have world vertices; 2D ones lie in
                    // their object coordinates at the elevation of the POLYLINE's 30 group.
                    openWorld = (flags & (8 | 16 | 64)) != 0;
                    openNormal = normal.Normalized();
                    openElevation = a.Z;
                    doc.polylines.Add(open);
                }
                else if (type == "VERTEX" && open != null)
                {
                    open.Vertexes.Add(openWorld ? a : Arc.ToWorld(new Vector3(a.X, a.Y, openElevation), openNormal));
                }
                else if (type == "SEQEND")
                {
                    open = null;
                }
            }
            return doc;
        }
    }
}
