// Stand-in for the netDxf library (not served by any registry here): a 3D vector and an AutoCAD
// colour index, the parts of them that the program uses.
using System;

namespace netDxf
{
    public struct Vector3
    {
        public Vector3(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public double X { get; set; }
        public double Y { get; set; }
        public double Z { get; set; }

        internal static double Dot(Vector3 a, Vector3 b)
        {
            return a.X * b.X + a.Y * b.Y + a.Z * b.Z;
        }

        internal static Vector3 Cross(Vector3 a, Vector3 b)
        {
            return new Vector3(a.Y * b.Z - a.Z * b.Y, a.Z * b.X - a.X * b.Z, a.X * b.Y - a.Y * b.X);
        }

        internal Vector3 Normalized()
        {
            double length = Math.Sqrt(Dot(this, this));
            if (length == 0) throw new ArgumentException("A zero vector has no direction.");
            return new Vector3(X / length, Y / length, Z / length);
        }
    }

    /// <summary>A colour given by its AutoCAD colour index (group code 62 in a DXF file).</summary>
    public class AciColor
    {
        internal AciColor(short index)
        {
            Index = index;
        }

        internal short Index { get; }

        public static AciColor Red { get { return new AciColor(1); } }
        public static AciColor Yellow { get { return new AciColor(2); } }
    }
}
