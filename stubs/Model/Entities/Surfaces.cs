// Stand-in for the model library's surface entities (devDept.Eyeshot.Entities.Region, Mesh, Bar,
// Joint, Quad, Triangle, Picture, PointCloud): they keep their vertices, triangles and
// contours; a region's Regen triangulates its outer contour (ear clipping); extruding makes a
// real mesh of the side walls.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.Serialization;
using devDept.Geometry;
using devDept.Serialization;

namespace devDept.Eyeshot.Entities
{
    [Serializable]
    public class Mesh : Entity
    {
        public enum natureType { Plain, Smooth, RichPlain }

        public IndexTriangle[] Triangles { get; set; }

        public Mesh() { Vertices = new Point3D[0]; Triangles = new IndexTriangle[0]; }
        public Mesh(Point3D[] vertices, IndexTriangle[] triangles) { Vertices = vertices; Triangles = triangles; }
        protected Mesh(Mesh another) : base(another)
        {
            Triangles = Array.ConvertAll(another.Triangles ?? new IndexTriangle[0], t => (IndexTriangle)t.Clone());
        }

        public override object Clone() { return new Mesh(this); }
    }

    /// <summary>A mesh shaped as a bar (the writer only recognises it; nothing here makes one).</summary>
    [Serializable]
    public class Bar : Mesh { }

    /// <summary>A mesh shaped as a joint (the writer only recognises it; nothing here makes one).</summary>
    [Serializable]
    public class Joint : Mesh { }

    /// <summary>A flat face with four corners; bit i of VisibleEdgeFlag tells whether edge i is drawn.</summary>
    [Serializable]
    public class Quad : Entity
    {
        public int VisibleEdgeFlag { get; set; } = 15;

        public Quad(Point3D p1, Point3D p2, Point3D p3, Point3D p4) { Vertices = new[] { p1, p2, p3, p4 }; }
        protected Quad(Quad another) : base(another) { VisibleEdgeFlag = another.VisibleEdgeFlag; }
        public override object Clone() { return new Quad(this); }
    }

    [Serializable]
    public class Triangle : Entity
    {
        public int VisibleEdgeFlag { get; set; } = 7;

        public Triangle(Point3D p1, Point3D p2, Point3D p3) { Vertices = new[] { p1, p2, p3 }; }
        protected Triangle(Triangle another) : base(another) { VisibleEdgeFlag = another.VisibleEdgeFlag; }
        public override object Clone() { return new Triangle(this); }
    }

    /// <summary>A flat area bounded by an outer contour and, optionally, inner ones.</summary>
    [Serializable]
    public class Region : Entity
    {
        public List<ICurve> ContourList { get; set; } = new List<ICurve>();
        public Plane Plane { get; set; }
        public IndexTriangle[] Triangles { get; set; }
        public IndexLine[] Edges { get; set; }

        public Region() { }
        public Region(Region another) : base(another)
        {
            foreach (ICurve c in another.ContourList) ContourList.Add((ICurve)((Entity)c).Clone());
            Plane = another.Plane == null ? null : (Plane)another.Plane.Clone();
        }
        public Region(ICurve outer) : this(new[] { outer }, null, false) { }
        public Region(ICurve outer, Plane plane) : this(new[] { outer }, plane, false) { }
        public Region(ICurve outer, Plane plane, bool sortAndOrient) : this(new[] { outer }, plane, sortAndOrient) { }
        public Region(params ICurve[] contours) : this(contours, null, false) { }
        public Region(IList<ICurve> contours) : this(contours, null, false) { }
        public Region(IList<ICurve> contours, Plane plane) : this(contours, plane, false) { }
        /// <summary>
        /// This stub ignores sortAndOrient. The library's Region uses it to sort the contours and
        /// set their orientation.
        /// </summary>
        public Region(IList<ICurve> contours, Plane plane, bool sortAndOrient)
        {
            ContourList.AddRange(contours);
            Plane = plane ?? CurveHelper.FitPlane(ContourList.Count > 0 ? CurveHelper.Sample(ContourList[0]) : new Point3D[0]);
        }
        protected Region(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            ContourList = new List<ICurve>((ICurve[])info.GetValue("ContourList", typeof(ICurve[])));
            Plane = (Plane)info.GetValue("Plane", typeof(Plane));
        }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("ContourList", ContourList.ToArray());
            info.AddValue("Plane", Plane);
        }

        /// <summary>Builds the vertices (all contour points), the triangles of the outer contour and the contour edges.</summary>
        public override void Regen(RegenParams data)
        {
            List<Point3D> vertices = new List<Point3D>();
            List<IndexLine> edges = new List<IndexLine>();
            List<IndexTriangle> triangles = new List<IndexTriangle>();
            for (int c = 0; c < ContourList.Count; c++)
            {
                List<Point3D> pts = new List<Point3D>(CurveHelper.Sample(ContourList[c]));
                if (pts.Count > 1 && Point3D.Distance(pts[0], pts[pts.Count - 1]) < 1e-12) pts.RemoveAt(pts.Count - 1);
                int first = vertices.Count;
                for (int i = 0; i < pts.Count; i++) edges.Add(new IndexLine(first + i, first + (i + 1) % pts.Count));
                // Only the outer contour is triangulated in this stub, so inner contours leave no
                // hole in the triangles. The library's Region cuts the holes out.
                if (c == 0) triangles.AddRange(CurveHelper.EarClip(pts, Plane, first));
                vertices.AddRange(pts);
            }
            Vertices = vertices.ToArray();
            Triangles = triangles.ToArray();
            Edges = edges.ToArray();
            UpdateBoundingBox(data);
            RegenMode = regenType.CompileOnly;
        }

        public override void TransformBy(Transformation transformation)
        {
            foreach (ICurve c in ContourList) ((Entity)c).TransformBy(transformation);
            Plane?.TransformBy(transformation);
            base.TransformBy(transformation);
        }

        public override Point3D[] EstimateBoundingBox(BlockKeyedCollection blocks, LayerKeyedCollection layers)
        {
            List<Point3D> r = new List<Point3D>();
            foreach (ICurve c in ContourList) r.AddRange(((Entity)c).EstimateBoundingBox(blocks, layers));
            return r.ToArray();
        }

        /// <summary>The solid swept by the region along its normal.</summary>
        public Mesh ExtrudeAsMesh(double amount, double tolerance, Mesh.natureType nature)
        {
            if (Triangles == null) Regen(null);
            // This stub ignores tolerance and nature when extruding.
            return CurveHelper.Extrude(ContourList, Vertices, Triangles, amount * Plane.AxisZ);
        }

        public override object Clone() { return new Region(this); }
    }

    /// <summary>An image on a rectangle of a plane.</summary>
    [Serializable]
    public class Picture : Entity
    {
        public Plane Plane { get; set; }
        public double Width { get; set; }
        public double Height { get; set; }
        public Image Image { get; set; }
        public bool Lighted { get; set; }

        public Picture(Plane plane, double width, double height, Image image, bool lighted)
        {
            Plane = plane; Width = width; Height = height; Image = image; Lighted = lighted;
            Vertices = new[] { plane.PointAt(0, 0), plane.PointAt(width, 0), plane.PointAt(width, height), plane.PointAt(0, height) };
        }
        protected Picture(Picture another) : base(another)
        {
            Plane = (Plane)another.Plane.Clone(); Width = another.Width; Height = another.Height; Image = another.Image; Lighted = another.Lighted;
        }
        protected Picture(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            Plane = (Plane)info.GetValue("Plane", typeof(Plane));
            Width = info.GetDouble("Width");
            Height = info.GetDouble("Height");
            Lighted = info.GetBoolean("Lighted");
        }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("Plane", Plane);
            info.AddValue("Width", Width);
            info.AddValue("Height", Height);
            info.AddValue("Lighted", Lighted);
        }

        public override void TransformBy(Transformation transformation)
        {
            Plane.TransformBy(transformation);
            base.TransformBy(transformation);
        }

        public override object Clone() { return new Picture(this); }
        public override EntitySurrogate ConvertToSurrogate() { return new PictureSurrogate(this); }
    }

    /// <summary>Points, possibly coloured (PointRGB); the writer only recognises it, nothing here makes one.</summary>
    [Serializable]
    public abstract class PointCloud : Entity
    {
        /// <summary>Line: plain points; Rgb: every vertex is a PointRGB.</summary>
        public enum natureType { Line, Rgb }

        public natureType Nature { get; set; }
    }
}
