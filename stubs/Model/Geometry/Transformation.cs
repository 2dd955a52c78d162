// Stand-in for the model library's transformations (devDept.Geometry.Transformation, Translation,
// Align3D, Quaternion): a real 4x4 matrix (row i, column j; points are column vectors) with the
// operations the translators call.
using System;

namespace devDept.Geometry
{
    [Serializable]
    public class Transformation : ICloneable
    {
        internal double[,] matrix = new double[4, 4];

        /// <summary>Identity.</summary>
        public Transformation() { Identity(); }

        /// <summary>The transformation that maps the world axes onto the given frame.</summary>
        public Transformation(Point3D origin, Vector3D xAxis, Vector3D yAxis, Vector3D zAxis)
        {
            Identity();
            SetColumn(0, xAxis.X, xAxis.Y, xAxis.Z);
            SetColumn(1, yAxis.X, yAxis.Y, yAxis.Z);
            SetColumn(2, zAxis.X, zAxis.Y, zAxis.Z);
            SetColumn(3, origin.X, origin.Y, origin.Z);
        }

        public double this[int i, int j]
        {
            get { return matrix[i, j]; }
            set { matrix[i, j] = value; }
        }

        void Identity()
        {
            matrix = new double[4, 4];
            for (int i = 0; i < 4; i++) matrix[i, i] = 1;
        }

        void SetColumn(int j, double a, double b, double c)
        {
            matrix[0, j] = a; matrix[1, j] = b; matrix[2, j] = c;
        }

        /// <summary>Makes this a translation.</summary>
        public void Translation(double dx, double dy, double dz)
        {
            Identity();
            SetColumn(3, dx, dy, dz);
        }

        /// <summary>Makes this the rotation that turns the frame (x1, y1, z1) into (x2, y2, z2).</summary>
        public void Rotation(Vector3D x1, Vector3D y1, Vector3D z1, Vector3D x2, Vector3D y2, Vector3D z2)
        {
            Identity();
            Vector3D[] a = { x1, y1, z1 }, b = { x2, y2, z2 };
            for (int i = 0; i < 3; i++)
                for (int j = 0; j < 3; j++)
                {
                    double s = 0;
                    for (int k = 0; k < 3; k++)
                        s += Comp(b[k], i) * Comp(a[k], j);
                    matrix[i, j] = s;
                }
        }

        /// <summary>Makes this the motion that maps one plane onto the other: its origin onto the other's, its axes onto the other's axes.</summary>
        public void Rotation(Plane from, Plane to)
        {
            Rotation(from.AxisX, from.AxisY, from.AxisZ, to.AxisX, to.AxisY, to.AxisZ);
            for (int i = 0; i < 3; i++)
                matrix[i, 3] = Comp(to.Origin, i) - (matrix[i, 0] * from.Origin.X + matrix[i, 1] * from.Origin.Y + matrix[i, 2] * from.Origin.Z);
        }

        /// <summary>Makes this the rotation of the given angle (radians) about an axis through a point.</summary>
        public void Rotation(double angle, Vector3D axis, Point3D center)
        {
            Vector3D u = (Vector3D)axis.Clone();
            u.Normalize();
            double c = Math.Cos(angle), s = Math.Sin(angle), t = 1 - c;
            Identity();
            matrix[0, 0] = t * u.X * u.X + c; matrix[0, 1] = t * u.X * u.Y - s * u.Z; matrix[0, 2] = t * u.X * u.Z + s * u.Y;
            matrix[1, 0] = t * u.X * u.Y + s * u.Z; matrix[1, 1] = t * u.Y * u.Y + c; matrix[1, 2] = t * u.Y * u.Z - s * u.X;
            matrix[2, 0] = t * u.X * u.Z - s * u.Y; matrix[2, 1] = t * u.Y * u.Z + s * u.X; matrix[2, 2] = t * u.Z * u.Z + c;
            for (int i = 0; i < 3; i++)
                matrix[i, 3] = Comp(center, i) - (matrix[i, 0] * center.X + matrix[i, 1] * center.Y + matrix[i, 2] * center.Z);
        }

        static double Comp(Vector3D v, int i) { return i == 0 ? v.X : i == 1 ? v.Y : v.Z; }
        static double Comp(Point3D v, int i) { return i == 0 ? v.X : i == 1 ? v.Y : v.Z; }

        /// <summary>Inverts this matrix in place; false (and unchanged) when it is singular.</summary>
        public bool Invert()
        {
            double[,] a = (double[,])matrix.Clone();
            double[,] inv = new double[4, 4];
            for (int i = 0; i < 4; i++) inv[i, i] = 1;
            for (int col = 0; col < 4; col++)
            {
                int pivot = col;
                for (int r = col + 1; r < 4; r++)
                    if (Math.Abs(a[r, col]) > Math.Abs(a[pivot, col])) pivot = r;
                if (Math.Abs(a[pivot, col]) < 1e-14) return false;
                for (int k = 0; k < 4; k++)
                {
                    (a[col, k], a[pivot, k]) = (a[pivot, k], a[col, k]);
                    (inv[col, k], inv[pivot, k]) = (inv[pivot, k], inv[col, k]);
                }
                double d = a[col, col];
                for (int k = 0; k < 4; k++) { a[col, k] /= d; inv[col, k] /= d; }
                for (int r = 0; r < 4; r++)
                {
                    if (r == col) continue;
                    double f = a[r, col];
                    if (f == 0) continue;
                    for (int k = 0; k < 4; k++) { a[r, k] -= f * a[col, k]; inv[r, k] -= f * inv[col, k]; }
                }
            }
            matrix = inv;
            return true;
        }

        public virtual object Clone()
        {
            Transformation t = new Transformation();
            t.matrix = (double[,])matrix.Clone();
            return t;
        }

        public static Transformation operator *(Transformation a, Transformation b)
        {
            Transformation r = new Transformation();
            for (int i = 0; i < 4; i++)
                for (int j = 0; j < 4; j++)
                {
                    double s = 0;
                    for (int k = 0; k < 4; k++) s += a.matrix[i, k] * b.matrix[k, j];
                    r.matrix[i, j] = s;
                }
            return r;
        }

        public static Point3D operator *(Transformation t, Point3D p)
        {
            double[,] m = t.matrix;
            double x = m[0, 0] * p.X + m[0, 1] * p.Y + m[0, 2] * p.Z + m[0, 3];
            double y = m[1, 0] * p.X + m[1, 1] * p.Y + m[1, 2] * p.Z + m[1, 3];
            double z = m[2, 0] * p.X + m[2, 1] * p.Y + m[2, 2] * p.Z + m[2, 3];
            double w = m[3, 0] * p.X + m[3, 1] * p.Y + m[3, 2] * p.Z + m[3, 3];
            if (w != 1 && w != 0) { x /= w; y /= w; z /= w; }
            return new Point3D(x, y, z);
        }

        public static Vector3D operator *(Transformation t, Vector3D v)
        {
            double[,] m = t.matrix;
            return new Vector3D(m[0, 0] * v.X + m[0, 1] * v.Y + m[0, 2] * v.Z,
                                m[1, 0] * v.X + m[1, 1] * v.Y + m[1, 2] * v.Z,
                                m[2, 0] * v.X + m[2, 1] * v.Y + m[2, 2] * v.Z);
        }

        /// <summary>
        /// The arbitrary-axis rule of the drawing format: the X axis of the object coordinate system
        /// of an extrusion direction, and its Y axis.
        /// </summary>
        public static void AutocadOCS(Vector3D normal, out Vector3D xAxis, out Vector3D yAxis)
        {
            Vector3D n = (Vector3D)normal.Clone();
            n.Normalize();
            const double limit = 1.0 / 64.0;
            if (Math.Abs(n.X) < limit && Math.Abs(n.Y) < limit)
                xAxis = Vector3D.Cross(Vector3D.AxisY, n);
            else
                xAxis = Vector3D.Cross(Vector3D.AxisZ, n);
            xAxis.Normalize();
            yAxis = Vector3D.Cross(n, xAxis);
            yAxis.Normalize();
        }
    }

    /// <summary>A translation.</summary>
    [Serializable]
    public class Translation : Transformation
    {
        public Translation(double dx, double dy, double dz) { base.Translation(dx, dy, dz); }
    }

    /// <summary>The transformation that moves one plane (origin and axes) onto another.</summary>
    [Serializable]
    public class Align3D : Transformation
    {
        public Align3D(Plane from, Plane to)
        {
            Transformation toFrom = new Transformation(from.Origin, from.AxisX, from.AxisY, from.AxisZ);
            toFrom.Invert();
            matrix = (new Transformation(to.Origin, to.AxisX, to.AxisY, to.AxisZ) * toFrom).matrix;
        }
    }

    /// <summary>A unit rotation quaternion.</summary>
    [Serializable]
    public class Quaternion
    {
        public double X, Y, Z, W = 1;

        public Quaternion() { }

        /// <summary>The rotation of an angle (radians) about an axis.</summary>
        public Quaternion(Vector3D axis, double angle)
        {
            Vector3D u = (Vector3D)axis.Clone();
            u.Normalize();
            double s = Math.Sin(angle / 2);
            X = u.X * s; Y = u.Y * s; Z = u.Z * s; W = Math.Cos(angle / 2);
        }

        /// <summary>The vector turned by this rotation.</summary>
        internal Vector3D Rotate(Vector3D v)
        {
            // v' = v + 2 w (q x v) + 2 q x (q x v), with q the vector part
            Vector3D q = new Vector3D(X, Y, Z);
            Vector3D t = 2 * Vector3D.Cross(q, v);
            return v + W * t + Vector3D.Cross(q, t);
        }

        public static Quaternion operator *(Quaternion a, Quaternion b)
        {
            return new Quaternion
            {
                W = a.W * b.W - a.X * b.X - a.Y * b.Y - a.Z * b.Z,
                X = a.W * b.X + a.X * b.W + a.Y * b.Z - a.Z * b.Y,
                Y = a.W * b.Y - a.X * b.Z + a.Y * b.W + a.Z * b.X,
                Z = a.W * b.Z + a.X * b.Y - a.Y * b.X + a.Z * b.W
            };
        }
    }
}
