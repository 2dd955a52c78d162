// Stand-in for the model library's point and curve entities (devDept.Eyeshot.Entities.Point,
// Line, Circle, Arc, Ellipse, EllipticalArc, LinearPath, CompositeCurve): each keeps its
// defining values; points along the curves are computed for real.
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using devDept.Geometry;
using devDept.Serialization;

namespace devDept.Eyeshot.Entities
{
    [Serializable]
    public class Point : Entity
    {
        public Point(Point3D position) { Vertices = new[] { position }; }
        public Point(double x, double y, double z) : this(new Point3D(x, y, z)) { }
        protected Point(Point another) : base(another) { }
        protected Point(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public Point3D StartPoint { get { return Vertices[0]; } }

        public override object Clone() { return new Point(this); }
        public override EntitySurrogate ConvertToSurrogate() { return new PointSurrogate(this); }
    }

    [Serializable]
    public class Line : Entity, ICurve
    {
        public Line(Point3D start, Point3D end) { Vertices = new[] { start, end }; }
        public Line(double x1, double y1, double z1, double x2, double y2, double z2) : this(new Point3D(x1, y1, z1), new Point3D(x2, y2, z2)) { }
        protected Line(Line another) : base(another) { }

        public Point3D StartPoint { get { return Vertices[0]; } set { Vertices[0] = value; } }
        public Point3D EndPoint { get { return Vertices[1]; } set { Vertices[1] = value; } }

        public void Reverse() { Array.Reverse(Vertices); }
        public ICurve[] GetIndividualCurves() { return new ICurve[] { this }; }
        /// <summary>
        /// In this stub the tolerance and nature arguments are ignored here and in every
        /// ExtrudeAsMesh of this file: arcs and ellipses are always cut into 64 segments per full
        /// turn, and no nature is set on the mesh. In the library, the tolerance bounds the chordal
        /// error of the tessellation and the nature sets the kind of mesh returned.
        /// </summary>
        public Mesh ExtrudeAsMesh(Vector3D amount, double tolerance, Mesh.natureType nature) { return CurveHelper.Extrude(this, amount); }
        public override object Clone() { return new Line(this); }
    }

    /// <summary>A full circle on a plane.</summary>
    [Serializable]
    public class Circle : Entity, ICurve
    {
        public Plane Plane { get; set; }
        public Point3D Center { get; set; }
        public double Radius { get; set; }

        /// <summary>The plane is moved to the center: its origin is the center, as the library keeps it.</summary>
        public Circle(Plane plane, Point3D center, double radius) { Plane = new Plane(center, plane.AxisX, plane.AxisY); Center = center; Radius = radius; }
        /// <summary>The center given in the plane's coordinates.</summary>
        public Circle(Plane plane, Point2D center, double radius) : this(plane, plane.PointAt(center), radius) { }
        protected Circle(Circle another) : base(another)
        {
            Plane = (Plane)another.Plane.Clone(); Center = (Point3D)another.Center.Clone(); Radius = another.Radius;
        }

        public double Diameter { get { return 2 * Radius; } }

        /// <summary>The side wall swept along the plane's normal.</summary>
        public Mesh ExtrudeAsMesh(double amount, double tolerance, Mesh.natureType nature) { return CurveHelper.Extrude(this, amount * Plane.AxisZ); }

        public override Point3D[] EstimateBoundingBox(BlockKeyedCollection blocks, LayerKeyedCollection layers) { return CurveHelper.Sample(this); }
        public virtual Interval Domain { get { return new Interval(0, Utility.TwoPI); } }

        /// <summary>The point at an angle (radians) from the plane's X axis.</summary>
        public Point3D PointAt(double t) { return Center + Radius * Math.Cos(t) * Plane.AxisX + Radius * Math.Sin(t) * Plane.AxisY; }
        public Point3D StartPoint { get { return PointAt(Domain.t0); } }
        public Point3D EndPoint { get { return PointAt(Domain.t1); } }

        public virtual void Reverse() { Plane = new Plane(Plane.Origin, Plane.AxisX, -1 * Plane.AxisY); }
        public ICurve[] GetIndividualCurves() { return new ICurve[] { this }; }
        public Mesh ExtrudeAsMesh(Vector3D amount, double tolerance, Mesh.natureType nature) { return CurveHelper.Extrude(this, amount); }

        public override void TransformBy(Transformation transformation)
        {
            double scale = (transformation * Plane.AxisX).Length;
            Center = transformation * Center;
            Plane.TransformBy(transformation);
            Radius *= scale;
            base.TransformBy(transformation);
        }

        public override object Clone() { return new Circle(this); }
    }

    /// <summary>A circular arc: the circle's points between two angles (radians, counter-clockwise about the plane's normal).</summary>
    [Serializable]
    public class Arc : Circle
    {
        Interval domain;

        public Arc(Plane plane, Point3D center, double radius, double startAngle, double endAngle) : base(plane, center, radius)
        {
            domain = new Interval(startAngle, endAngle);
        }

        /// <summary>The center given in the plane's coordinates.</summary>
        public Arc(Plane plane, Point2D center, double radius, double startAngle, double endAngle) : this(plane, plane.PointAt(center), radius, startAngle, endAngle) { }

        protected Arc(Arc another) : base(another) { domain = new Interval(another.domain.t0, another.domain.t1); }

        public override Interval Domain { get { return domain; } }
        public double AngleInRadians { get { return domain.t1 - domain.t0; } }
        public double AngleInDegrees { get { return AngleInRadians * 180 / Math.PI; } }
        public Point3D MidPoint { get { return PointAt(domain.Mid); } }

        public override void Reverse()
        {
            base.Reverse();
            domain = new Interval(-domain.t1, -domain.t0);
        }

        public override object Clone() { return new Arc(this); }
    }

    [Serializable]
    public class Ellipse : Entity, ICurve
    {
        public Plane Plane { get; set; }
        public Point3D Center { get; set; }
        public double RadiusX { get; set; }
        public double RadiusY { get; set; }

        /// <summary>The plane is moved to the center: its origin is the center, as the library keeps it.</summary>
        public Ellipse(Plane plane, Point3D center, double radiusX, double radiusY) { Plane = new Plane(center, plane.AxisX, plane.AxisY); Center = center; RadiusX = radiusX; RadiusY = radiusY; }
        /// <summary>The center given in the plane's coordinates.</summary>
        public Ellipse(Plane plane, Point2D center, double radiusX, double radiusY) : this(plane, plane.PointAt(center), radiusX, radiusY) { }
        protected Ellipse(Ellipse another) : base(another)
        {
            Plane = (Plane)another.Plane.Clone(); Center = (Point3D)another.Center.Clone(); RadiusX = another.RadiusX; RadiusY = another.RadiusY;
        }

        public virtual Interval Domain { get { return new Interval(0, Utility.TwoPI); } }

        public override Point3D[] EstimateBoundingBox(BlockKeyedCollection blocks, LayerKeyedCollection layers) { return CurveHelper.Sample(this); }

        /// <summary>The point at a parameter (radians).</summary>
        public Point3D PointAt(double t) { return Center + RadiusX * Math.Cos(t) * Plane.AxisX + RadiusY * Math.Sin(t) * Plane.AxisY; }
        public Point3D StartPoint { get { return PointAt(Domain.t0); } }
        public Point3D EndPoint { get { return PointAt(Domain.t1); } }

        public virtual void Reverse() { Plane = new Plane(Plane.Origin, Plane.AxisX, -1 * Plane.AxisY); }
        public ICurve[] GetIndividualCurves() { return new ICurve[] { this }; }
        public Mesh ExtrudeAsMesh(Vector3D amount, double tolerance, Mesh.natureType nature) { return CurveHelper.Extrude(this, amount); }

        public override void TransformBy(Transformation transformation)
        {
            double sx = (transformation * Plane.AxisX).Length, sy = (transformation * Plane.AxisY).Length;
            Center = transformation * Center;
            Plane.TransformBy(transformation);
            RadiusX *= sx; RadiusY *= sy;
            base.TransformBy(transformation);
        }

        public override object Clone() { return new Ellipse(this); }
    }

    [Serializable]
    public class EllipticalArc : Ellipse
    {
        Interval domain;

        public EllipticalArc(Plane plane, Point3D center, double radiusX, double radiusY, double startParam, double endParam) : base(plane, center, radiusX, radiusY)
        {
            domain = new Interval(startParam, endParam);
        }

        /// <summary>The center given in the plane's coordinates.</summary>
        public EllipticalArc(Plane plane, Point2D center, double radiusX, double radiusY, double startParam, double endParam)
            : this(plane, plane.PointAt(center), radiusX, radiusY, startParam, endParam) { }

        protected EllipticalArc(EllipticalArc another) : base(another) { domain = new Interval(another.domain.t0, another.domain.t1); }

        public override Interval Domain { get { return domain; } }
        public bool IsCircle { get { return Math.Abs(RadiusX - RadiusY) < 1e-12; } }

        /// <summary>
        /// The polar angles of the points at two parameters of an ellipse with these radii; each
        /// angle is taken in the same turn as its parameter, so their order is kept.
        /// </summary>
        public static void GetIntervalOfAngles(double radiusX, double radiusY, double startParam, double endParam, out double startAngle, out double endAngle)
        {
            startAngle = ParamToAngle(radiusX, radiusY, startParam);
            endAngle = ParamToAngle(radiusX, radiusY, endParam);
        }

        static double ParamToAngle(double rx, double ry, double t)
        {
            double a = Math.Atan2(ry * Math.Sin(t), rx * Math.Cos(t));
            return a + Utility.TwoPI * Math.Round((t - a) / Utility.TwoPI);
        }

        public override void Reverse()
        {
            base.Reverse();
            domain = new Interval(-domain.t1, -domain.t0);
        }

        public override object Clone() { return new EllipticalArc(this); }
    }

    [Serializable]
    public class LinearPath : Entity, ICurve
    {
        public LinearPath(params Point3D[] points) { Vertices = points; }
        public LinearPath(IList<Point3D> points) { Vertices = new List<Point3D>(points).ToArray(); }
        public LinearPath(ICollection<Point3D> points) { Vertices = new List<Point3D>(points).ToArray(); }
        protected LinearPath(LinearPath another) : base(another) { GlobalWidth = another.GlobalWidth; }
        protected LinearPath(SerializationInfo info, StreamingContext context) : base(info, context) { GlobalWidth = info.GetDouble("GlobalWidth"); }

        public double GlobalWidth { get; set; }

        /// <summary>True when every point lies within the tolerance of one plane (returned).</summary>
        public bool IsPlanar(double tolerance, out Plane plane) { return CurveHelper.IsPlanar(CurveHelper.Sample(this), tolerance, out plane); }

        public Point3D StartPoint { get { return Vertices[0]; } }
        public Point3D EndPoint { get { return Vertices[Vertices.Length - 1]; } }
        public bool IsClosed { get { return Vertices.Length > 2 && Vertices[0] == Vertices[Vertices.Length - 1]; } }

        public void Reverse() { Array.Reverse(Vertices); }
        public Mesh ExtrudeAsMesh(Vector3D amount, double tolerance, Mesh.natureType nature) { return CurveHelper.Extrude(this, amount); }

        public ICurve[] GetIndividualCurves()
        {
            ICurve[] r = new ICurve[Math.Max(0, Vertices.Length - 1)];
            for (int i = 0; i < r.Length; i++) r[i] = new Line((Point3D)Vertices[i].Clone(), (Point3D)Vertices[i + 1].Clone());
            return r;
        }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("GlobalWidth", GlobalWidth);
        }

        public override object Clone() { return new LinearPath(this); }
        public override EntitySurrogate ConvertToSurrogate() { return new LinearPathSurrogate(this); }
    }

    /// <summary>A chain of curves.</summary>
    [Serializable]
    public class CompositeCurve : Entity, ICurve
    {
        public List<ICurve> CurveList { get; set; }

        /// <summary>True when every point lies within the tolerance of one plane (returned).</summary>
        public bool IsPlanar(double tolerance, out Plane plane) { return CurveHelper.IsPlanar(CurveHelper.Sample(this), tolerance, out plane); }

        public CompositeCurve(params ICurve[] curves) { CurveList = new List<ICurve>(curves); }
        public CompositeCurve(IList<ICurve> curves) { CurveList = new List<ICurve>(curves); }
        public CompositeCurve(IList<ICurve> curves, bool sort) : this(curves) { if (sort) UtilityEx.SortAndOrient(CurveList, false, true); }
        protected CompositeCurve(CompositeCurve another) : base(another)
        {
            CurveList = new List<ICurve>();
            foreach (ICurve c in another.CurveList) CurveList.Add((ICurve)((Entity)c).Clone());
        }

        public Point3D StartPoint { get { return CurveList[0].StartPoint; } }
        public Point3D EndPoint { get { return CurveList[CurveList.Count - 1].EndPoint; } }
        public bool IsClosed { get { return CurveList.Count > 0 && Point3D.Distance(StartPoint, EndPoint) < 1e-9; } }

        public void Reverse()
        {
            CurveList.Reverse();
            foreach (ICurve c in CurveList) c.Reverse();
        }

        public Mesh ExtrudeAsMesh(Vector3D amount, double tolerance, Mesh.natureType nature) { return CurveHelper.Extrude(this, amount); }

        public ICurve[] GetIndividualCurves()
        {
            List<ICurve> r = new List<ICurve>();
            foreach (ICurve c in CurveList) r.AddRange(c.GetIndividualCurves());
            return r.ToArray();
        }

        public override void TransformBy(Transformation transformation)
        {
            foreach (ICurve c in CurveList) ((Entity)c).TransformBy(transformation);
            RegenMode = regenType.RegenAndCompile;
        }

        public override Point3D[] EstimateBoundingBox(BlockKeyedCollection blocks, LayerKeyedCollection layers)
        {
            List<Point3D> r = new List<Point3D>();
            foreach (ICurve c in CurveList) r.AddRange(((Entity)c).EstimateBoundingBox(blocks, layers));
            return r.ToArray();
        }

        public override object Clone() { return new CompositeCurve(this); }
    }
}
