using System;

namespace CNCCodeShooter3_751
{
    /// <summary>
    /// Intersection of two infinite lines in the X-Z plane, each given by two points:
    /// (x1,z1)-(x2,z2) and (x3,z3)-(x4,z4). For parallel (or degenerate) lines there is no single
    /// point; the result is then the end of the first line, (x2,z2), and nothing throws.
    /// </summary>
    public class linesIntersection
    {
        public double findintersectionX;
        public double findintersectionZ;

        public linesIntersection(double x1, double z1, double x2, double z2, double x3, double z3, double x4, double z4)
        {
            double dx1 = x2 - x1;
            double dz1 = z2 - z1;
            double dx2 = x4 - x3;
            double dz2 = z4 - z3;
            double denominator = dx1 * dz2 - dz1 * dx2;
            if (Math.Abs(denominator) < 1e-12)
            {
                findintersectionX = x2;
                findintersectionZ = z2;
                return;
            }
            // Parameter along the first line where it meets the second.
            double t = ((x3 - x1) * dz2 - (z3 - z1) * dx2) / denominator;
            findintersectionX = x1 + t * dx1;
            findintersectionZ = z1 + t * dz1;
        }
    }
}
