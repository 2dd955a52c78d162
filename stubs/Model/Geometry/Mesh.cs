// Stand-in for the model library's index and segment types (devDept.Geometry.IndexTriangle,
// SmoothTriangle, IndexLine, Segment2D, Segment3D, Size3D, Interval): plain values.
using System;

namespace devDept.Geometry
{
    [Serializable]
    public class IndexTriangle : ICloneable
    {
        public int V1, V2, V3;

        public IndexTriangle(int v1, int v2, int v3) { V1 = v1; V2 = v2; V3 = v3; }
        public virtual object Clone() { return new IndexTriangle(V1, V2, V3); }
    }

    /// <summary>A triangle whose normals are averaged at its vertices.</summary>
    [Serializable]
    public class SmoothTriangle : IndexTriangle
    {
        public SmoothTriangle(int v1, int v2, int v3) : base(v1, v2, v3) { }
        public override object Clone() { return new SmoothTriangle(V1, V2, V3); }
    }

    [Serializable]
    public class IndexLine
    {
        public int V1, V2;

        public IndexLine(int v1, int v2) { V1 = v1; V2 = v2; }
    }

    [Serializable]
    public class Segment2D
    {
        public Point2D P0, P1;

        public Segment2D(Point2D p0, Point2D p1) { P0 = p0; P1 = p1; }

        /// <summary>The crossing point of two segments (end points included); false when they do not cross or are parallel.</summary>
        public static bool Intersection(Segment2D a, Segment2D b, out Point2D point)
        {
            point = null;
            double rx = a.P1.X - a.P0.X, ry = a.P1.Y - a.P0.Y;
            double sx = b.P1.X - b.P0.X, sy = b.P1.Y - b.P0.Y;
            double den = rx * sy - ry * sx;
            if (Math.Abs(den) < 1e-12) return false;
            double qx = b.P0.X - a.P0.X, qy = b.P0.Y - a.P0.Y;
            double t = (qx * sy - qy * sx) / den;
            double u = (qx * ry - qy * rx) / den;
            const double eps = 1e-12;
            if (t < -eps || t > 1 + eps || u < -eps || u > 1 + eps) return false;
            point = new Point2D(a.P0.X + t * rx, a.P0.Y + t * ry);
            return true;
        }
    }

    [Serializable]
    public class Segment3D
    {
        public Point3D P0, P1;

        public Segment3D(Point3D p0, Point3D p1) { P0 = p0; P1 = p1; }
    }

    /// <summary>The size of a box given by its corners.</summary>
    public class Size3D
    {
        public double X, Y, Z;

        public Size3D(Point3D min, Point3D max) { X = max.X - min.X; Y = max.Y - min.Y; Z = max.Z - min.Z; }
        public double Diagonal { get { return Math.Sqrt(X * X + Y * Y + Z * Z); } }
    }

    /// <summary>A parameter range.</summary>
    [Serializable]
    public class Interval
    {
        public double t0, t1;

        public Interval(double t0, double t1) { this.t0 = t0; this.t1 = t1; }
        public double Low { get { return Math.Min(t0, t1); } }
        public double High { get { return Math.Max(t0, t1); } }
        public double Length { get { return High - Low; } }
        public double Mid { get { return (t0 + t1) / 2; } }
    }
}
