// Stand-in for the model library's devDept.Geometry.Plane: an origin and an orthonormal frame,
// with the real math the translators call.
using System;

namespace devDept.Geometry
{
    /// <summary>The coefficients of a x + b y + c z + d = 0.</summary>
    public class PlaneEquation
    {
        public double A, B, C, D;

        public PlaneEquation(double a, double b, double c, double d) { A = a; B = b; C = c; D = d; }
    }

    [Serializable]
    public class Plane : ICloneable
    {
        public Point3D Origin;
        public Vector3D AxisX, AxisY, AxisZ;

        /// <summary>A plane through an origin spanned by two directions (they are normalized, Y made orthogonal to X).</summary>
        public Plane(Point3D origin, Vector3D xAxis, Vector3D yAxis)
        {
            Origin = (Point3D)origin.Clone();
            AxisX = (Vector3D)xAxis.Clone();
            AxisX.Normalize();
            AxisZ = Vector3D.Cross(AxisX, yAxis);
            AxisZ.Normalize();
            AxisY = Vector3D.Cross(AxisZ, AxisX);
            AxisY.Normalize();
        }

        /// <summary>A plane through an origin with the given normal; X and Y follow the drawing format's arbitrary-axis rule.</summary>
        public Plane(Point3D origin, Vector3D normal)
        {
            Origin = (Point3D)origin.Clone();
            AxisZ = (Vector3D)normal.Clone();
            AxisZ.Normalize();
            Transformation.AutocadOCS(AxisZ, out AxisX, out AxisY);
        }

        public static Plane XY { get { return new Plane(Point3D.Origin, Vector3D.AxisX, Vector3D.AxisY); } }

        /// <summary>The plane's equation a x + b y + c z + d = 0, with (a, b, c) its unit normal.</summary>
        public PlaneEquation Equation
        {
            get { return new PlaneEquation(AxisZ.X, AxisZ.Y, AxisZ.Z, -(AxisZ.X * Origin.X + AxisZ.Y * Origin.Y + AxisZ.Z * Origin.Z)); }
        }

        public Point3D PointAt(double u, double v) { return Origin + u * AxisX + v * AxisY; }
        public Point3D PointAt(double u, double v, double w) { return Origin + u * AxisX + v * AxisY + w * AxisZ; }
        public Point3D PointAt(Point2D p) { return PointAt(p.X, p.Y); }
        /// <summary>The point at the plane coordinates (X, Y) of the vector.</summary>
        public Point3D PointAt(Vector3D v) { return PointAt(v.X, v.Y); }

        /// <summary>The plane coordinates of the orthogonal projection of a point.</summary>
        public Point2D Project(Point3D p)
        {
            Vector3D d = p - Origin;
            return new Point2D(Vector3D.Dot(d, AxisX), Vector3D.Dot(d, AxisY));
        }

        /// <summary>Rotates the plane by an angle (radians) about an axis through a point.</summary>
        public void Rotate(double angle, Vector3D axis, Point3D center)
        {
            Transformation t = new Transformation();
            t.Rotation(angle, axis, center);
            TransformBy(t);
        }

        public void TransformBy(Transformation t)
        {
            Origin = t * Origin;
            AxisX = t * AxisX; AxisX.Normalize();
            AxisY = t * AxisY; AxisY.Normalize();
            AxisZ = Vector3D.Cross(AxisX, AxisY); AxisZ.Normalize();
        }

        public object Clone()
        {
            Plane p = XY;
            p.Origin = (Point3D)Origin.Clone();
            p.AxisX = (Vector3D)AxisX.Clone();
            p.AxisY = (Vector3D)AxisY.Clone();
            p.AxisZ = (Vector3D)AxisZ.Clone();
            return p;
        }
    }
}
