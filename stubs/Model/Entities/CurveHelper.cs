// Internal helpers of the model-library stand-in: polyline sampling of curves, plane fitting,
// ear-clipping triangulation and extrusion into meshes.
using System;
using System.Collections.Generic;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    internal static class CurveHelper
    {
        const int segmentsPerTurn = 64;

        /// <summary>Points along a curve, first to last.</summary>
        public static Point3D[] Sample(ICurve curve)
        {
            switch (curve)
            {
                case Line l: return new[] { l.StartPoint, l.EndPoint };
                case LinearPath p: return p.Vertices;
                case Circle c: return SampleAngles(c.Domain, c.PointAt);
                case Ellipse e: return SampleAngles(e.Domain, e.PointAt);
                case CompositeCurve cc:
                    List<Point3D> r = new List<Point3D>();
                    foreach (ICurve sub in cc.CurveList)
                    {
                        Point3D[] s = Sample(sub);
                        for (int i = r.Count == 0 ? 0 : 1; i < s.Length; i++) r.Add(s[i]);
                    }
                    return r.ToArray();
                default: return new[] { curve.StartPoint, curve.EndPoint };
            }
        }

        static Point3D[] SampleAngles(Interval domain, Func<double, Point3D> pointAt)
        {
            int n = Math.Max(2, (int)Math.Ceiling(Math.Abs(domain.t1 - domain.t0) / Utility.TwoPI * segmentsPerTurn));
            Point3D[] r = new Point3D[n + 1];
            for (int i = 0; i <= n; i++) r[i] = pointAt(domain.t0 + (domain.t1 - domain.t0) * i / n);
            return r;
        }

        /// <summary>The plane of a polygon (Newell's normal, through its first point).</summary>
        public static Plane FitPlane(Point3D[] pts)
        {
            if (pts.Length == 0) return Plane.XY;
            Vector3D n = new Vector3D();
            for (int i = 0; i < pts.Length; i++)
            {
                Point3D a = pts[i], b = pts[(i + 1) % pts.Length];
                n.X += (a.Y - b.Y) * (a.Z + b.Z);
                n.Y += (a.Z - b.Z) * (a.X + b.X);
                n.Z += (a.X - b.X) * (a.Y + b.Y);
            }
            if (n.Length < 1e-12) n = Vector3D.AxisZ;
            return new Plane(pts[0], n);
        }

        /// <summary>Fits a plane to the points (a line or a point gets a plane through it) and checks their distance to it.</summary>
        public static bool IsPlanar(Point3D[] pts, double tolerance, out Plane plane)
        {
            Vector3D dir = null;
            for (int i = 1; i < pts.Length && dir == null; i++)
                if (Point3D.Distance(pts[i], pts[0]) > tolerance) dir = pts[i] - pts[0];
            bool collinear = true;
            if (dir != null)
                for (int i = 1; i < pts.Length; i++)
                    if (Vector3D.Cross(dir, pts[i] - pts[0]).Length / dir.Length > tolerance) { collinear = false; break; }
            if (collinear)
            {
                // a point or a line: the plane through it that is closest to XY
                Vector3D n = Vector3D.AxisZ;
                if (dir != null && !Vector3D.AreParallel(dir, Vector3D.AxisZ))
                    n = Vector3D.Cross(dir, Vector3D.Cross(Vector3D.AxisZ, dir));
                else if (dir != null)
                    n = Vector3D.AxisX;
                plane = new Plane(pts.Length > 0 ? pts[0] : Point3D.Origin, n);
                return true;
            }
            plane = FitPlane(pts);
            foreach (Point3D p in pts)
                if (Math.Abs(Vector3D.Dot(p - plane.Origin, plane.AxisZ)) > tolerance) { plane = null; return false; }
            return true;
        }

        /// <summary>Triangles of a simple polygon, indices shifted by <paramref name="offset"/>.</summary>
        public static List<IndexTriangle> EarClip(List<Point3D> pts, Plane plane, int offset)
        {
            List<IndexTriangle> result = new List<IndexTriangle>();
            if (pts.Count < 3) return result;
            Point2D[] p = new Point2D[pts.Count];
            double area = 0;
            for (int i = 0; i < p.Length; i++) p[i] = plane.Project(pts[i]);
            for (int i = 0; i < p.Length; i++) { Point2D a = p[i], b = p[(i + 1) % p.Length]; area += a.X * b.Y - b.X * a.Y; }
            List<int> idx = new List<int>();
            for (int i = 0; i < p.Length; i++) idx.Add(i);
            if (area < 0) idx.Reverse();
            int guard = 0;
            while (idx.Count > 3 && guard++ < 10000)
            {
                bool clipped = false;
                for (int i = 0; i < idx.Count; i++)
                {
                    int i0 = idx[(i + idx.Count - 1) % idx.Count], i1 = idx[i], i2 = idx[(i + 1) % idx.Count];
                    Point2D a = p[i0], b = p[i1], c = p[i2];
                    if ((b.X - a.X) * (c.Y - a.Y) - (b.Y - a.Y) * (c.X - a.X) <= 0) continue;
                    bool inside = false;
                    foreach (int j in idx)
                        if (j != i0 && j != i1 && j != i2 && Utility.PointInTriangle(p[j].X, p[j].Y, a.X, a.Y, b.X, b.Y, c.X, c.Y)) { inside = true; break; }
                    if (inside) continue;
                    result.Add(new IndexTriangle(offset + i0, offset + i1, offset + i2));
                    idx.RemoveAt(i);
                    clipped = true;
                    break;
                }
                if (!clipped) break;
            }
            if (idx.Count == 3) result.Add(new IndexTriangle(offset + idx[0], offset + idx[1], offset + idx[2]));
            return result;
        }

        /// <summary>The mesh swept by a curve along a vector (its side wall).</summary>
        public static Mesh Extrude(ICurve curve, Vector3D direction)
        {
            return Extrude(new[] { curve }, new Point3D[0], new IndexTriangle[0], direction);
        }

        /// <summary>Side walls of the contours, plus a face (bottom) and its copy moved by the vector (top).</summary>
        public static Mesh Extrude(IList<ICurve> contours, Point3D[] faceVertices, IndexTriangle[] faceTriangles, Vector3D direction)
        {
            List<Point3D> v = new List<Point3D>();
            List<IndexTriangle> t = new List<IndexTriangle>();
            int nf = faceVertices?.Length ?? 0;
            if (nf > 0)
            {
                foreach (Point3D p in faceVertices) v.Add((Point3D)p.Clone());
                foreach (Point3D p in faceVertices) v.Add(p + direction);
                foreach (IndexTriangle tr in faceTriangles)
                {
                    t.Add(new IndexTriangle(tr.V1, tr.V3, tr.V2));
                    t.Add(new IndexTriangle(nf + tr.V1, nf + tr.V2, nf + tr.V3));
                }
            }
            foreach (ICurve c in contours)
            {
                Point3D[] s = Sample(c);
                int b = v.Count;
                foreach (Point3D p in s) { v.Add((Point3D)p.Clone()); v.Add(p + direction); }
                for (int i = 0; i + 1 < s.Length; i++)
                {
                    int a0 = b + 2 * i, a1 = a0 + 1, b0 = a0 + 2, b1 = a0 + 3;
                    t.Add(new IndexTriangle(a0, b0, b1));
                    t.Add(new IndexTriangle(a0, b1, a1));
                }
            }
            return new Mesh(v.ToArray(), t.ToArray());
        }
    }
}
