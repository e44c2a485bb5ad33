// Stand-in for the netDxf library (not served by any registry here): the LINE, ARC and polyline
// entities that the program writes and reads.
using System;
using System.Collections.Generic;
using netDxf.Tables;

namespace netDxf.Entities
{
    public abstract class EntityObject
    {
        internal static readonly Layer DefaultLayer = new Layer("0");

        public Layer Layer { get; set; } = DefaultLayer;
    }

    public class Line : EntityObject
    {
        public Line(Vector3 startPoint, Vector3 endPoint)
        {
            StartPoint = startPoint;
            EndPoint = endPoint;
        }

        public Vector3 StartPoint { get; set; }
        public Vector3 EndPoint { get; set; }
        public double Thickness { get; set; }
    }

    /// <summary>
    /// A counterclockwise arc about Normal, from StartAngle to EndAngle in degrees. The centre is
    /// kept in world coordinates; the file holds it in the arc's own (object) coordinates.
    /// </summary>
    public class Arc : EntityObject
    {
        double radius, startAngle, endAngle;
        Vector3 normal = new Vector3(0, 0, 1);

        public Arc(Vector3 center, double radius, double startAngle, double endAngle)
        {
            Center = center;
            Radius = radius;
            StartAngle = startAngle;
            EndAngle = endAngle;
        }

        public Vector3 Center { get; set; }
        public double Thickness { get; set; }

        public double Radius
        {
            get { return radius; }
            set
            {
                if (value <= 0) throw new ArgumentOutOfRangeException(nameof(value), value, "The arc radius must be greater than zero.");
                radius = value;
            }
        }

        public double StartAngle
        {
            get { return startAngle; }
            set { startAngle = Degrees(value); }
        }

        public double EndAngle
        {
            get { return endAngle; }
            set { endAngle = Degrees(value); }
        }

        public Vector3 Normal
        {
            get { return normal; }
            set { normal = value.Normalized(); }
        }

        static double Degrees(double angle)
        {
            angle %= 360;
            return angle < 0 ? angle + 360 : angle;
        }

        /// <summary>The x and y axes of the object coordinate system (arbitrary axis algorithm).</summary>
        internal static void Axes(Vector3 normal, out Vector3 ax, out Vector3 ay)
        {
            Vector3 w = Math.Abs(normal.X) < 1.0 / 64 && Math.Abs(normal.Y) < 1.0 / 64
                ? new Vector3(0, 1, 0) : new Vector3(0, 0, 1);
            ax = Vector3.Cross(w, normal).Normalized();
            ay = Vector3.Cross(normal, ax).Normalized();
        }

        internal static Vector3 ToObject(Vector3 p, Vector3 normal)
        {
            Vector3 ax, ay;
            Axes(normal, out ax, out ay);
            return new Vector3(Vector3.Dot(p, ax), Vector3.Dot(p, ay), Vector3.Dot(p, normal));
        }

        internal static Vector3 ToWorld(Vector3 p, Vector3 normal)
        {
            Vector3 ax, ay;
            Axes(normal, out ax, out ay);
            return new Vector3(p.X * ax.X + p.Y * ay.X + p.Z * normal.X,
                p.X * ax.Y + p.Y * ay.Y + p.Z * normal.Y,
                p.X * ax.Z + p.Y * ay.Z + p.Z * normal.Z);
        }
    }

    /// <summary>A POLYLINE or LWPOLYLINE read from a file: its vertices in world coordinates.</summary>
    public class Polyline : EntityObject
    {
        internal readonly List<Vector3> Vertexes = new List<Vector3>();
        internal bool IsClosed;
    }

    public class Point : EntityObject
    {
    }
}
