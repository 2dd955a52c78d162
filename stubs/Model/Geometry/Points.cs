// Stand-in for the model library's point and vector types (devDept.Geometry.Point3D, Vector3D,
// Point2D, Vector2D, PointRGB): plain coordinates with the real arithmetic the translators call.
using System;

namespace devDept.Geometry
{
    [Serializable]
    public class Point3D : ICloneable, IEquatable<Point3D>
    {
        public double X, Y, Z;

        public Point3D() { }
        public Point3D(double x, double y) { X = x; Y = y; }
        public Point3D(double x, double y, double z) { X = x; Y = y; Z = z; }
        public Point3D(double[] xyz) { X = xyz[0]; Y = xyz[1]; if (xyz.Length > 2) Z = xyz[2]; }

        public static Point3D Origin { get { return new Point3D(); } }
        public static Point3D MinValue { get { return new Point3D(double.MinValue, double.MinValue, double.MinValue); } }
        public static Point3D MaxValue { get { return new Point3D(double.MaxValue, double.MaxValue, double.MaxValue); } }

        public double this[int i]
        {
            get { return i == 0 ? X : i == 1 ? Y : Z; }
            set { if (i == 0) X = value; else if (i == 1) Y = value; else Z = value; }
        }

        public static double Distance(Point3D a, Point3D b)
        {
            double dx = a.X - b.X, dy = a.Y - b.Y, dz = a.Z - b.Z;
            return Math.Sqrt(dx * dx + dy * dy + dz * dz);
        }

        public virtual object Clone() { return new Point3D(X, Y, Z); }

        /// <summary>The projection of this point on the (infinite) line through the segment.</summary>
        public Point3D ProjectTo(Segment3D line)
        {
            Vector3D d = line.P1 - line.P0;
            double l2 = d.LengthSquared;
            if (l2 == 0) return (Point3D)line.P0.Clone();
            return line.P0 + (Vector3D.Dot(this - line.P0, d) / l2) * d;
        }

        public void TransformBy(Transformation t)
        {
            Point3D p = t * this;
            X = p.X; Y = p.Y; Z = p.Z;
        }

        public bool Equals(Point3D other) { return !ReferenceEquals(other, null) && X == other.X && Y == other.Y && Z == other.Z; }
        public override bool Equals(object obj) { return Equals(obj as Point3D); }
        public override int GetHashCode() { return HashCode.Combine(X, Y, Z); }
        public override string ToString() { return X + ", " + Y + ", " + Z; }

        public static bool operator ==(Point3D a, Point3D b) { return ReferenceEquals(a, null) ? ReferenceEquals(b, null) : a.Equals(b); }
        public static bool operator !=(Point3D a, Point3D b) { return !(a == b); }
        public static Point3D operator +(Point3D a, Point3D b) { return new Point3D(a.X + b.X, a.Y + b.Y, a.Z + b.Z); }
        public static Point3D operator +(Point3D a, Vector3D b) { return new Point3D(a.X + b.X, a.Y + b.Y, a.Z + b.Z); }
        public static Vector3D operator -(Point3D a, Point3D b) { return new Vector3D(a.X - b.X, a.Y - b.Y, a.Z - b.Z); }
        public static Point3D operator *(Point3D a, double d) { return new Point3D(a.X * d, a.Y * d, a.Z * d); }
        public static Point3D operator /(Point3D a, double d) { return new Point3D(a.X / d, a.Y / d, a.Z / d); }
        public static explicit operator Point2D(Point3D p) { return new Point2D(p.X, p.Y); }
    }

    [Serializable]
    public class Vector3D : ICloneable, IEquatable<Vector3D>
    {
        public double X, Y, Z;

        public Vector3D() { }
        public Vector3D(double x, double y) { X = x; Y = y; }
        public Vector3D(double x, double y, double z) { X = x; Y = y; Z = z; }
        public Vector3D(double[] xyz) { X = xyz[0]; Y = xyz[1]; if (xyz.Length > 2) Z = xyz[2]; }

        public static Vector3D AxisX { get { return new Vector3D(1, 0, 0); } }
        public static Vector3D AxisY { get { return new Vector3D(0, 1, 0); } }
        public static Vector3D AxisZ { get { return new Vector3D(0, 0, 1); } }

        public double Length { get { return Math.Sqrt(LengthSquared); } }
        public double LengthSquared { get { return X * X + Y * Y + Z * Z; } }
        public bool IsZero { get { return X == 0 && Y == 0 && Z == 0; } }
        /// <summary>Angle of the projection on the XY plane, in [0, 2 PI).</summary>
        public double AngleInXY { get { double a = Math.Atan2(Y, X); return a < 0 ? a + 2 * Math.PI : a; } }

        public void Normalize()
        {
            double l = Length;
            if (l == 0) return;
            X /= l; Y /= l; Z /= l;
        }

        public double[] ToArray() { return new[] { X, Y, Z }; }
        public virtual object Clone() { return new Vector3D(X, Y, Z); }

        public static Vector3D Subtract(Point3D a, Point3D b) { return a - b; }
        public static double Dot(Vector3D a, Vector3D b) { return a.X * b.X + a.Y * b.Y + a.Z * b.Z; }
        public static Vector3D Cross(Vector3D a, Vector3D b)
        {
            return new Vector3D(a.Y * b.Z - a.Z * b.Y, a.Z * b.X - a.X * b.Z, a.X * b.Y - a.Y * b.X);
        }
        public static double AngleBetween(Vector3D a, Vector3D b)
        {
            double d = a.Length * b.Length;
            if (d == 0) return 0;
            double c = Dot(a, b) / d;
            return Math.Acos(Math.Max(-1, Math.Min(1, c)));
        }
        public static bool AreParallel(Vector3D a, Vector3D b) { return AreParallel(a, b, 1e-6); }
        public static bool AreParallel(Vector3D a, Vector3D b, double tol)
        {
            double d = a.Length * b.Length;
            return d == 0 || Cross(a, b).Length / d <= tol;
        }
        public static bool AreCoincident(Vector3D a, Vector3D b) { return AreCoincident(a, b, 1e-6); }
        public static bool AreCoincident(Vector3D a, Vector3D b, double tol)
        {
            return AreParallel(a, b, tol) && Dot(a, b) > 0;
        }

        public bool Equals(Vector3D other) { return !ReferenceEquals(other, null) && X == other.X && Y == other.Y && Z == other.Z; }
        public override bool Equals(object obj) { return Equals(obj as Vector3D); }
        public override int GetHashCode() { return HashCode.Combine(X, Y, Z); }
        public override string ToString() { return X + ", " + Y + ", " + Z; }

        public static bool operator ==(Vector3D a, Vector3D b) { return ReferenceEquals(a, null) ? ReferenceEquals(b, null) : a.Equals(b); }
        public static bool operator !=(Vector3D a, Vector3D b) { return !(a == b); }
        public static Vector3D operator +(Vector3D a, Vector3D b) { return new Vector3D(a.X + b.X, a.Y + b.Y, a.Z + b.Z); }
        public static Vector3D operator -(Vector3D a, Vector3D b) { return new Vector3D(a.X - b.X, a.Y - b.Y, a.Z - b.Z); }
        public static Vector3D operator *(Vector3D a, double d) { return new Vector3D(a.X * d, a.Y * d, a.Z * d); }
        public static Vector3D operator *(double d, Vector3D a) { return a * d; }
        public static explicit operator Point2D(Vector3D v) { return new Point2D(v.X, v.Y); }
    }

    [Serializable]
    public class Point2D
    {
        public double X, Y;

        public Point2D() { }
        public Point2D(double x, double y) { X = x; Y = y; }
        public Point2D(double[] xy) { X = xy[0]; Y = xy[1]; }

        public static Point2D Origin { get { return new Point2D(); } }
        public double[] ToArray() { return new[] { X, Y }; }

        public static Point2D operator +(Point2D a, Vector2D b) { return new Point2D(a.X + b.X, a.Y + b.Y); }
        public static Vector2D operator -(Point2D a, Point2D b) { return new Vector2D(a.X - b.X, a.Y - b.Y); }
    }

    [Serializable]
    public class Vector2D
    {
        public double X, Y;

        public Vector2D(double x, double y) { X = x; Y = y; }

        public double Length { get { return Math.Sqrt(X * X + Y * Y); } }

        public void Normalize()
        {
            double l = Length;
            if (l == 0) return;
            X /= l; Y /= l;
        }

        public static Vector2D Subtract(Point2D a, Point2D b) { return a - b; }
        public static Vector2D operator *(double d, Vector2D v) { return new Vector2D(v.X * d, v.Y * d); }
    }

    /// <summary>A point that carries a colour.</summary>
    [Serializable]
    public class PointRGB : Point3D
    {
        public byte R, G, B;
    }
}
